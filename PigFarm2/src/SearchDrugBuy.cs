/*
 * Collects search criteria for drug purchase records and turns them into a SQL condition string.
 * The drug and supplier pickers open a modal list form owned by this form, then copy the matching
 * name and key properties into a visible name box and a hidden key box. On load, the date pickers
 * are set to their minimum and maximum as a "no limit" marker. The search button adds one " and
 * ..." clause for each filled criterion and hands the string to the owning frmDrugBuy through
 * WhereStr before closing. The form must therefore be shown with a frmDrugBuy as its Owner.
 */
using CommonClass;
using PigFarm2.SRDrugBuy;
using System;
using System.Windows.Forms;

namespace PigFarm2
{
    public partial class SearchDrugBuy : Form
    {
        /// <summary>
        /// Passed to both list forms; it stays null when the parameterless constructor is used.
        /// </summary>
        private SystemPlus myPlus;
        public SearchDrugBuy()
        {
            InitializeComponent();
        }

        public SearchDrugBuy(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }
        private string _strValue;
        /// <summary>
        /// 用于在不确定表主键时清除数据用
        /// </summary>
        public string strValue
        {
            set { _strValue = value; }
            get { return _strValue; }
        }
        private string _DrugName;
        public string DrugName
        {
            set { _DrugName = value; }
            get { return _DrugName; }
        }
        /// <summary>
        /// Key of the chosen drug; the search reads the hidden text box again rather than this
        /// property.
        /// </summary>
        private string _DraneraID_Drug_DrugName;
        public string DraneraID_Drug_DrugName
        {
            set { _DraneraID_Drug_DrugName = value; }
            get { return _DraneraID_Drug_DrugName; }
        }
        /// <summary>
        /// ShowDialog blocks until the list form closes, so the two assignments after it see
        /// whatever values the dialog left in DrugName and DraneraID_Drug_DrugName.
        /// </summary>
        private void pictureBoxDraneraID_Drug_DrugName_Click(object sender, EventArgs e)
        {
            DrugList frm = new DrugList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            txtDrugName.Text = DrugName;
            txtDraneraID_Drug_DrugName.Text = DraneraID_Drug_DrugName;
        }
        private string _CompanyName;
        public string CompanyName
        {
            set { _CompanyName = value; }
            get { return _CompanyName; }
        }
        private string _DraneraID_Company_CompanyName;
        public string DraneraID_Company_CompanyName
        {
            set { _DraneraID_Company_CompanyName = value; }
            get { return _DraneraID_Company_CompanyName; }
        }
        /// <summary>
        /// Same flow as the drug picker, filling the supplier name box and the hidden supplier key
        /// box.
        /// </summary>
        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
        {
            CompanyList frm = new CompanyList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            txtCompanyName.Text = CompanyName;
            txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
        }

        /// <summary>
        /// The extreme values act as a marker: button1_Click adds a date bound only when a picker
        /// was moved off them.
        /// </summary>
        private void SearchDrugBuy_Load(object sender, EventArgs e)
        {
            dTPBuyTimeBegin.Value = dTPBuyTimeBegin.MinDate;
            dTPBuyTimeEnd.Value = dTPBuyTimeEnd.MaxDate;
        }

        /// <summary>
        /// Builds strResult from every criterion that is set; unset fields add nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SDrugBuyClient uc = new SDrugBuyClient();
            PigFarm2.SRDrugBuy.DrugBuy m_DrugBuy = new DrugBuy();
            /*查找结果string */
            string strResult = "";
            // Only the hidden key box filters, so text typed into txtDrugName without using the
            // picker adds no condition.
            DraneraID_Drug_DrugName = txtDraneraID_Drug_DrugName.Text.ToString();
            if (DraneraID_Drug_DrugName != "")
            {
                strResult += " and DraneraID_Drug_DrugName = '" + DraneraID_Drug_DrugName.Replace("'", "''") + "' ";
            }
            DateTime BuyTimeBegin = dTPBuyTimeBegin.Value;
            if (BuyTimeBegin != dTPBuyTimeBegin.MinDate)
            {
                strResult += " and BuyTime >= '" + BuyTimeBegin.ToString() + "' ";
            }
            DateTime BuyTimeEnd = dTPBuyTimeEnd.Value;
            if (BuyTimeEnd != dTPBuyTimeEnd.MaxDate)
            {
                // The end date is turned into the next day's midnight and compared with "<", so
                // purchases at any time on the chosen day match; a picked day D with time 14:00
                // becomes D+1 00:00.
                strResult += " and BuyTime < '" + BuyTimeEnd.Date.AddDays(1).ToString() + "' ";
            }
            // An unparsable or zero entry leaves the bound at 0, which adds no clause; "12.5"
            // gives " and Amount >= 12.5 ", and "0" cannot be used as a lower bound.
            string strBegin1 = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Amount1 = 0;
            if (Common.IsDecimal(strBegin1))
            {
                Amount1 = decimal.Parse(strBegin1);
            }
            if (Amount1 != 0)
            {
                strResult += " and Amount >= " + Amount1 + " ";
            }
            string strEnd1 = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Amount2 = 0;
            if (Common.IsDecimal(strEnd1))
            {
                Amount2 = decimal.Parse(strEnd1);
            }
            if (Amount2 != 0)
            {
                strResult += " and Amount <= " + Amount2 + " ";
            }
            string strBegin2 = txtPriceBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Price1 = 0;
            if (Common.IsDecimal(strBegin2))
            {
                Price1 = decimal.Parse(strBegin2);
            }
            if (Price1 != 0)
            {
                strResult += " and Price >= " + Price1 + " ";
            }
            string strEnd2 = txtPriceEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Price2 = 0;
            if (Common.IsDecimal(strEnd2))
            {
                Price2 = decimal.Parse(strEnd2);
            }
            if (Price2 != 0)
            {
                strResult += " and Price <= " + Price2 + " ";
            }
            string strBegin3 = txtMoneyBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Money1 = 0;
            if (Common.IsDecimal(strBegin3))
            {
                Money1 = decimal.Parse(strBegin3);
            }
            if (Money1 != 0)
            {
                strResult += " and Money >= " + Money1 + " ";
            }
            string strEnd3 = txtMoneyEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Money2 = 0;
            if (Common.IsDecimal(strEnd3))
            {
                Money2 = decimal.Parse(strEnd3);
            }
            if (Money2 != 0)
            {
                strResult += " and Money <= " + Money2 + " ";
            }
            DraneraID_Company_CompanyName = txtDraneraID_Company_CompanyName.Text.ToString();
            if (DraneraID_Company_CompanyName != "")
            {
                strResult += " and DraneraID_Company_CompanyName = '" + DraneraID_Company_CompanyName.Replace("'", "''") + "' ";
            }
            string Remark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (Remark != "")
            {
                // Substring match: the remark text may appear anywhere in the stored value.
                strResult += " and Remark like '%" + Remark + "%' ";
            }
            // The cast throws if Owner is some other form; with no Owner, the property set below
            // throws a NullReferenceException.
            frmDrugBuy frmDrugBuy = (frmDrugBuy)Owner;
            // strResult is empty when no criterion is set, and otherwise starts with " and ".
            frmDrugBuy.WhereStr = strResult;
            Close();
        }
    }
}
