/*
 * Collects filter criteria for a vaccine inventory search and turns them into a condition string
 * for the owning form. The SystemPlus passed to the constructor is kept so the picture-box handler
 * can pass it to the VaccineList dialog. Load parks both date pickers at their extremes, which
 * button1_Click reads as "no bound". The search button appends one " and ..." fragment per filled
 * criterion, hands the string to the owner's WhereStr and closes, so this form must be opened with
 * a frmVaccineAmount as its Owner.
 */
using System;
using System.Windows.Forms;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 疫苗库存查找
    /// </summary>
    public partial class SearchVaccineAmount : Form
    {
        /// <summary>
        /// Passed on to VaccineList; it stays null when the parameterless constructor is used.
        /// </summary>
        SystemPlus myPlus;

        public SearchVaccineAmount()
        {
            InitializeComponent();
        }

        public SearchVaccineAmount(SystemPlus _myPlus)
            : this()
        {
            myPlus = _myPlus;
        }

        private string _VaccineName;
        public string VaccineName
        {
            get
            {
                return _VaccineName;
            }
            set
            {
                _VaccineName = value;
            }
        }

        private string _DraneraID_Vaccine_VaccineName;
        public string DraneraID_Vaccine_VaccineName
        {
            get
            {
                return _DraneraID_Vaccine_VaccineName;
            }
            set
            {
                _DraneraID_Vaccine_VaccineName = value;
            }
        }

        private void pictureBoxDraneraID_Vaccine_VaccineName_Click(object sender, EventArgs e)
        {
            VaccineList chooseDlg = new VaccineList(myPlus);
            chooseDlg.Owner = this;
            // The dialog is modal and owned by this form. The two properties are read only after
            // it closes, so values set on them while it was open fill the visible name box and the
            // hidden ID box.
            chooseDlg.ShowDialog();
            txtVaccineName.Text = VaccineName;
            txtDraneraID_Vaccine_VaccineName.Text = DraneraID_Vaccine_VaccineName;
        }

        private void SearchVaccineAmount_Load(object sender, EventArgs e)
        {
            // MinDate and MaxDate act as sentinels; a picker left at either one adds no date
            // condition.
            dTPInventoryDateBegin.Value = dTPInventoryDateBegin.MinDate;
            dTPInventoryDateEnd.Value = dTPInventoryDateEnd.MaxDate;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //条件
            string whereStr = "";

            //日期控件
            DateTime dTPInventoryDateBegin_Value = dTPInventoryDateBegin.Value;
            if (dTPInventoryDateBegin_Value != dTPInventoryDateBegin.MinDate)
            {
                whereStr = whereStr + " and InventoryDate >= '" + dTPInventoryDateBegin_Value.ToString() + "' ";
            }
            DateTime dTPInventoryDateEnd_Value = dTPInventoryDateEnd.Value;
            if (dTPInventoryDateEnd_Value != dTPInventoryDateEnd.MaxDate)
            {
                // The end bound is exclusive at midnight after the chosen day, so the whole day
                // counts. For example, picking 5 March at 14:00 yields InventoryDate < 6 March
                // 00:00. Dates are rendered with the current culture's ToString.
                whereStr = whereStr + " and InventoryDate < '" + dTPInventoryDateEnd_Value.Date.AddDays(1).ToString() + "' ";
            }

            DraneraID_Vaccine_VaccineName = txtDraneraID_Vaccine_VaccineName.Text.ToString();
            if (DraneraID_Vaccine_VaccineName != "")
            {
                // The ID comes from the hidden box that the picker fills, and it is appended
                // without quotes.
                whereStr = whereStr + " and DraneraID_Vaccine_VaccineName = " + this.DraneraID_Vaccine_VaccineName + " ";
            }

            string txtAmountBegin_Text = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtAmountBegin_ = 0;
            if (Common.IsDecimal(txtAmountBegin_Text))
            {
                txtAmountBegin_ = decimal.Parse(txtAmountBegin_Text);
            }
            // A lower bound of zero adds no condition, and neither does text the decimal check
            // rejects.
            if (txtAmountBegin_ != 0)
            {
                whereStr = whereStr + " and Amount >= " + txtAmountBegin_ + " ";
            }

            string txtAmountEnd_Text = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtAmountEnd_ = 0;
            if (Common.IsDecimal(txtAmountEnd_Text))
            {
                txtAmountEnd_ = decimal.Parse(txtAmountEnd_Text);
            }
            // Unlike the lower bound, any value the check accepts adds an upper bound, including
            // 0.
            if (Common.IsDecimal(txtAmountEnd_Text))
            {
                whereStr = whereStr + " and Amount <= " + txtAmountEnd_ + " ";
            }

            string txtRealAmountBegin_Text = txtRealAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtRealAmountBegin_ = 0;
            if (Common.IsDecimal(txtRealAmountBegin_Text))
            {
                txtRealAmountBegin_ = decimal.Parse(txtRealAmountBegin_Text);
            }
            if (txtRealAmountBegin_ != 0)
            {
                whereStr = whereStr + " and RealAmount >= " + txtRealAmountBegin_ + " ";
            }

            string txtRealAmountEnd_Text = txtRealAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal txtRealAmountEnd_ = 0;
            if (Common.IsDecimal(txtRealAmountEnd_Text))
            {
                txtRealAmountEnd_ = decimal.Parse(txtRealAmountEnd_Text);
            }
            if (Common.IsDecimal(txtRealAmountEnd_Text))
            {
                whereStr = whereStr + " and RealAmount <= " + txtRealAmountEnd_ + " ";
            }

            // The cast requires the Owner to be a frmVaccineAmount. Every fragment begins with "
            // and ", so an empty string means no filter.
            frmVaccineAmount frmVaccineAmount = (frmVaccineAmount)this.Owner;
            frmVaccineAmount.WhereStr = whereStr;
            this.Close();
        }
    }
}
