/*
 * Collects filter values for a vaccine-consumption search, turns the filled-in ones into a string
 * of SQL conditions and hands that string to the owner form before closing. The three picture-box
 * handlers open list dialogs with this form as Owner and, once each modal dialog closes, copy
 * whatever the matching public properties or strValue then hold into the text boxes. The load
 * handler sets both date pickers to their extreme values, and the search handler treats those
 * extremes, empty text and zero numbers as "no filter". The owner must be a frmVaccineConsume,
 * since the search handler casts it to that type.
 */
using System;
using CommonClass;

namespace PigFarm2
{
    public partial class SearchVaccineConsume : System.Windows.Forms.Form
    {
        

        #region 变量
        private SystemPlus myPlus;
        /// <summary>
        /// Read by the ear-number picker after its dialog closes and exposed through strValue.
        /// </summary>
        private string _strValue;
        #endregion

        #region 属性
        public string strValue
        {
            get
            {
                return _strValue;
            }
            set
            {
                _strValue = value;
            }

        }
        #endregion
        #region 构造函数
        /// <summary>
        /// Leaves myPlus null, so the list dialogs opened by the pickers receive null.
        /// </summary>
        public SearchVaccineConsume()
        {
            InitializeComponent();
        }
        public SearchVaccineConsume(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }
        #endregion

        #region  猪舍选择
        private string _PigStyNumber;
        private string _PigStyID;
        public string PigStyNumber
        {
            get
            {
                return _PigStyNumber;
            }
            set
            {
                _PigStyNumber = value;
            }
        }
        public string PigStyID
        {
            get
            {
                return _PigStyID;
            }
            set
            {
                _PigStyID = value;
            }
        }
        /// <summary>
        /// The visible box shows the sty number, and the hidden box keeps the ID that the search
        /// handler actually filters on.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList frm = new PigStyList(myPlus, "out");
            frm.Owner = this;
            frm.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }
        #endregion
        #region  疫苗名称选择
        private string _VaccineName;
        private string _DraneraID_Vaccine_VaccineName;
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
            VaccineList frm = new VaccineList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            txtVaccineName.Text = VaccineName;
            txtDraneraID_Vaccine_VaccineName.Text = DraneraID_Vaccine_VaccineName;
        }
        #endregion

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            // Passes a fixed condition fragment that limits which breeders the list offers.
            BreederList frm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            frm.Owner = this;
            frm.ShowDialog();
            txtEarNumber.Text = this._strValue;
        }

        /// <summary>
        /// The MinDate and MaxDate values act as markers meaning "no date limit" and are compared
        /// against in button1_Click.
        /// </summary>
        private void SearchVaccineConsume_Load(object sender, EventArgs e)
        {
            dTPConsumeTimeBegin.Value = dTPConsumeTimeBegin.MinDate;
            dTPConsumeTimeEnd.Value = dTPConsumeTimeEnd.MaxDate;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            PigFarm2.SRVaccineConsume.SVaccineConsumeClient svr = new SRVaccineConsume.SVaccineConsumeClient();
            PigFarm2.SRVaccineConsume.VaccineConsume vc = new SRVaccineConsume.VaccineConsume();
            // Each active filter appends a clause that begins with " and ", so an empty result
            // means no filter was set.
            string WhereStr = "";
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID != "")
            {
                // Doubling single quotes keeps the value inside its quoted literal.
                WhereStr += " and PigStyID = '" + PigStyID.Replace("'", "''") + "' ";
            }
            DraneraID_Vaccine_VaccineName = txtDraneraID_Vaccine_VaccineName.Text.ToString();
            if (DraneraID_Vaccine_VaccineName != "")
            {
                WhereStr += " and DraneraID_Vaccine_VaccineName = '" + DraneraID_Vaccine_VaccineName.Replace("'", "''") + "' ";
            }
            DateTime ConsumeTimeBegin = dTPConsumeTimeBegin.Value;
            // Left at MinDate, the picker adds no lower bound.
            if (ConsumeTimeBegin != dTPConsumeTimeBegin.MinDate)
            {
                WhereStr += " and ConsumeTime >= '" + ConsumeTimeBegin.ToString() + "' ";
            }
            DateTime ConsumeTimeEnd = dTPConsumeTimeEnd.Value;
            if (ConsumeTimeEnd != dTPConsumeTimeEnd.MaxDate)
            {
                // Moving to midnight of the next day and using "<" makes the whole chosen end day
                // count, whatever time of day the picker holds.
                WhereStr += " and ConsumeTime < '" + ConsumeTimeEnd.Date.AddDays(1).ToString() + "' ";
            }
            // Single quotes are doubled and every "=" is removed before the text is matched
            // anywhere inside EarNumber.
            string EarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (EarNumber != "")
            {
                WhereStr += " and EarNumber like '%" + EarNumber + "%' ";
            }
            string PigAmountBegin = txtPigAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            // Text that is empty or not numeric leaves the value at 0, and 0 adds no clause; for
            // example "5" yields " and PigAmount >= 5 ", but "0" or "abc" filters nothing.
            int nPigAmountBegin = 0;
            if (Common.IsNumberic(PigAmountBegin))
            {
                nPigAmountBegin = Int32.Parse(PigAmountBegin);
            }
            if (nPigAmountBegin != 0)
            {
                WhereStr += " and PigAmount >= " + nPigAmountBegin + " ";
            }
            string PigAmountEnd = txtPigAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int nPigAmountEnd = 0;
            if (Common.IsNumberic(PigAmountEnd))
            {
                nPigAmountEnd = Int32.Parse(PigAmountEnd);
            }
            if (nPigAmountEnd != 0)
            {
                WhereStr += " and PigAmount <= " + nPigAmountEnd + " ";
            }
            string AmountBegin = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            // Same rule as the pig-amount bounds, parsed as decimal, so a limit of exactly 0 can
            // never be applied.
            decimal nAmountBegin = 0;
            if (Common.IsDecimal(AmountBegin))
            {
                nAmountBegin = Decimal.Parse(AmountBegin);
            }
            if (nAmountBegin != 0)
            {
                WhereStr += " and Amount >= " + nAmountBegin + " ";
            }
            string AmountEnd = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal nAmountEnd = 0;
            if (Common.IsDecimal(AmountEnd))
            {
                nAmountEnd = Decimal.Parse(AmountEnd);
            }
            if (nAmountEnd != 0)
            {
                WhereStr += " and Amount <= " + nAmountEnd + " ";
            }
            string PriceBegin = txtPriceBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal nPriceBegin = 0;
            if (Common.IsDecimal(PriceBegin))
            {
                nPriceBegin = Decimal.Parse(PriceBegin);
            }
            if (nPriceBegin != 0)
            {
                WhereStr += " and Price >= " + nPriceBegin + " ";
            }
            string PriceEnd = txtPriceEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal nPriceEnd = 0;
            if (Common.IsDecimal(PriceEnd))
            {
                nPriceEnd = Decimal.Parse(PriceEnd);
            }
            if (nPriceEnd != 0)
            {
                WhereStr += " and Price <= " + nPriceEnd + " ";
            }
            // The remark is matched as a substring after the same quote doubling and "=" removal.
            string Remark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (Remark != "")
            {
                WhereStr += " and Remark like '%" + Remark + "%' ";
            }
            // Throws if Owner is not a frmVaccineConsume; the built string is stored there before
            // this dialog closes.
            PigFarm2.frmVaccineConsume frmVaccineConsume = (frmVaccineConsume)this.Owner;
            frmVaccineConsume.WhereStr = WhereStr;
            this.Close();
        }
    }
}
