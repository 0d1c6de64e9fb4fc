/*
 * Collects search criteria for piggy change records and turns them into a chain of " and ..."
 * clauses for the owning frmPiggyChange. Load fills the change-type list and sets both date
 * pickers to their Min/Max limits, which button1_Click later treats as "no bound". The picture-box
 * pickers open modal lists with this form as Owner and, once a list closes, copy strValue,
 * CompanyName or DraneraID_Company_CompanyName into the text boxes. Load reads myPlus, so the form
 * needs the constructor that takes a SystemPlus, and the search button needs an Owner that is a
 * frmPiggyChange.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PigFarm2
{
    public partial class SearchPiggyChange : Form
    {
        public SearchPiggyChange()
        {
            InitializeComponent();
        }
        SystemPlus myPlus;
        public SearchPiggyChange(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }

        /// <summary>
        /// The text box gets whatever strValue holds once the modal BreederList closes; if nothing
        /// changed it meanwhile, the previous value is written back.
        /// </summary>
        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            BreederList f = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            f.Owner = this;
            f.ShowDialog();
            txtSowEarNumber.Text = strValue;
        }

        /// <summary>
        /// Uses the same BreederList filter and the same strValue slot as the sow picker, so a
        /// value left by one picker can appear in the other box.
        /// </summary>
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            BreederList f = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            f.Owner = this;
            f.ShowDialog();
            txtEarNumber.Text = strValue;
        }

        string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        string _CompanyName;
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        string _DraneraID_Company_CompanyName;
        public string DraneraID_Company_CompanyName
        {
            get { return _DraneraID_Company_CompanyName; }
            set { _DraneraID_Company_CompanyName = value; }
        }
        /// <summary>
        /// The read-only visible box shows the name, and the hidden box holds the value that the
        /// search actually filters on.
        /// </summary>
        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
        {
            CompanyList f = new CompanyList(myPlus);
            f.Owner = this;
            f.ShowDialog();
            txtCompanyName.Text = CompanyName;
            txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
        }

        /// <summary>
        /// The Min/Max dates act as sentinels: button1_Click adds a date clause only when a picker
        /// has been moved off its limit.
        /// </summary>
        private void SearchPiggyChange_Load(object sender, EventArgs e)
        {
            dTPChangeTimeBegin.Value = dTPChangeTimeBegin.MinDate;
            dTPChangeTimeEnd.Value = dTPChangeTimeEnd.MaxDate;
            System.Data.DataTable dt = myPlus.ChangeTypeTable;
            // Row 0 ("不限", ID 0) is the "any type" choice; button1_Click skips the type clause
            // when the selected value is "0".
            DataRow orderNewRowByCustomer = dt.NewRow();
            orderNewRowByCustomer["ChangeTypeName"] = "不限";
            orderNewRowByCustomer["ID"] = 0;
            dt.Rows.InsertAt(orderNewRowByCustomer, 0);
            cbChangeType.DataSource = dt;
            cbChangeType.DisplayMember = "ChangeTypeName";
            cbChangeType.ValueMember = "ID";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SRPiggyChange.SPiggyChangeClient Client = new SRPiggyChange.SPiggyChangeClient();
            SRPiggyChange.PiggyChange st = new SRPiggyChange.PiggyChange();
            string mytjStr = "";
            DateTime tjdt1 = dTPChangeTimeBegin.Value;
            // The start bound is inclusive and is written with DateTime.ToString, so its text
            // follows the current culture's date format.
            if (tjdt1 != dTPChangeTimeBegin.MinDate)
            {
                mytjStr += " and ChangeTime >= '" + tjdt1.ToString() + "' ";
            }
            DateTime tjdt2 = dTPChangeTimeEnd.Value;
            // The end bound is exclusive at the next midnight, so the whole chosen day is
            // included: picking day D gives ChangeTime < D+1 00:00.
            if (tjdt2 != dTPChangeTimeEnd.MaxDate)
            {
                mytjStr += " and ChangeTime < '" + tjdt2.Date.AddDays(1).ToString() + "' ";
            }
          string vcbChangeType = cbChangeType.SelectedValue.ToString();
            if (vcbChangeType != "0")
            {
                mytjStr += " and ChangeTypeID = '" + vcbChangeType + "' ";
          }
          // Single quotes are doubled and '=' is removed before the text goes inside a LIKE
          // '%...%' pattern.
          string vtxtChangeReason = txtChangeReason.Text.ToString().Replace("'", "''").Replace("=", "");
            if (vtxtChangeReason != "")
            {
                mytjStr += " and ChangeReason like '%" + vtxtChangeReason + "%' ";
          }
          string vtxtSowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (vtxtSowEarNumber != "")
            {
                mytjStr += " and SowEarNumber like '%" + vtxtSowEarNumber + "%' ";
          }
          string vtxtEarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (vtxtEarNumber != "")
            {
                mytjStr += " and EarNumber like '%" + vtxtEarNumber + "%' ";
          }
          // Empty or non-numeric input leaves 0, and 0 means no bound, so "abc" and "0" both add
          // nothing while "5" adds Amount >= 5.
          string vtxtAmountBegin = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
          int itxtAmountBegin = 0;
          if (CommonClass.Common.IsNumberic(vtxtAmountBegin))
          {
                itxtAmountBegin = int.Parse(vtxtAmountBegin);
          }
          if (itxtAmountBegin != 0)
          {
                mytjStr += " and Amount >= " + itxtAmountBegin + " ";
          }
          string vtxtAmountEnd = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
          int itxtAmountEnd = 0;
          if (CommonClass.Common.IsNumberic(vtxtAmountEnd))
          {
                itxtAmountEnd = int.Parse(vtxtAmountEnd);
          }
          if (itxtAmountEnd != 0)
          {
                mytjStr += " and Amount <= " + itxtAmountEnd + " ";
          }
          // Weight and price use the same "0 means no bound" rule as amount, but parse as decimal,
          // and the number is written into the clause with the current culture's formatting.
          string vtxtWeightBegin = txtWeightBegin.Text.ToString().Replace("'", "''").Replace("=", "");
          decimal itxtWeightBegin = 0;
           if (CommonClass.Common.IsDecimal(vtxtWeightBegin))
            {
                itxtWeightBegin = decimal.Parse(vtxtWeightBegin);
          }
            if (itxtWeightBegin != 0)
            {
                mytjStr += " and Weight >= " + itxtWeightBegin + " ";
          }
          string vtxtWeightEnd = txtWeightEnd.Text.ToString().Replace("'", "''").Replace("=", "");
          decimal itxtWeightEnd = 0;
           if (CommonClass.Common.IsDecimal(vtxtWeightEnd))
            {
                itxtWeightEnd = decimal.Parse(vtxtWeightEnd);
          }
            if (itxtWeightEnd != 0)
            {
                mytjStr += " and Weight <= " + itxtWeightEnd + " ";
          }
          string vtxtPriceBegin = txtPriceBegin.Text.ToString().Replace("'", "''").Replace("=", "");
          decimal itxtPriceBegin = 0;
           if (CommonClass.Common.IsDecimal(vtxtPriceBegin))
            {
                itxtPriceBegin = decimal.Parse(vtxtPriceBegin);
          }
            if (itxtPriceBegin != 0)
            {
                mytjStr += " and Price >= " + itxtPriceBegin + " ";
          }
          string vtxtPriceEnd = txtPriceEnd.Text.ToString().Replace("'", "''").Replace("=", "");
          decimal itxtPriceEnd = 0;
           if (CommonClass.Common.IsDecimal(vtxtPriceEnd))
            {
                itxtPriceEnd = decimal.Parse(vtxtPriceEnd);
          }
            if (itxtPriceEnd != 0)
            {
                mytjStr += " and Price <= " + itxtPriceEnd + " ";
          }
            // The filter uses the hidden ID box with an exact match, not the displayed name, and
            // it also overwrites the DraneraID_Company_CompanyName property.
            DraneraID_Company_CompanyName = txtDraneraID_Company_CompanyName.Text.ToString();
            if (DraneraID_Company_CompanyName != "")
            {
                mytjStr += " and DraneraID_Company_CompanyName = '" + DraneraID_Company_CompanyName.Replace("'", "''") + "' ";
            }
          string vtxtRemark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (vtxtRemark != "")
            {
                mytjStr += " and Remark like '%" + vtxtRemark + "%' ";
            }
          // The finished clause string is handed back through the owner's WhereStr; the cast
          // requires that the caller set Owner to a frmPiggyChange.
          frmPiggyChange f = (frmPiggyChange)Owner;
                 f.WhereStr = mytjStr;
                 this.Close();
        }



    }
}
