/*
 * Collects feed-purchase search criteria and returns them to the owning frmFeedBuy as a SQL
 * condition string in its WhereStr. Two picker icons open FeedList or CompanyList as a modal
 * dialog with this form as Owner. After each dialog closes, the handler copies the matching
 * properties into the text boxes. Load moves both date pickers to their limits, and button1_Click
 * reads those limits as "no date bound". The button then builds one " and ..." fragment for each
 * filled field, assigns the joined string to the owner and closes.
 */
using CommonClass;
using System;
using System.Windows.Forms;

namespace PigFarm2
{
    /// <summary>
    /// 饲料采购查找：组合条件写回 frmFeedBuy.WhereStr
    /// </summary>
    public partial class SearchFeedBuy : Form
    {
        /// <summary>
        /// Passed on to FeedList and CompanyList; it stays null when the parameterless constructor
        /// is used.
        /// </summary>
        private SystemPlus myPlus;
        public SearchFeedBuy()
        {
            InitializeComponent();
        }

        public SearchFeedBuy(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }
        private string _FeedName;
        /// <summary>
        /// FeedName is the text shown to the user, and DraneraID_Feed_FeedName is the value the
        /// filter compares; both are plain stores read back once the feed picker closes.
        /// </summary>
        public string FeedName
        {
            set { _FeedName = value; }
            get { return _FeedName; }
        }
        private string _DraneraID_Feed_FeedName;
        public string DraneraID_Feed_FeedName
        {
            set { _DraneraID_Feed_FeedName = value; }
            get { return _DraneraID_Feed_FeedName; }
        }
        /// <summary>
        /// The properties are read only after ShowDialog returns. If nothing set them in the
        /// meantime, the boxes show their earlier values, or empty text if they were never set.
        /// </summary>
        private void pictureBoxDraneraID_Feed_FeedName_Click(object sender, EventArgs e)
        {
            FeedList frm = new FeedList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            txtFeedName.Text = FeedName;
            txtDraneraID_Feed_FeedName.Text = DraneraID_Feed_FeedName;
        }
        private string _CompanyName;
        /// <summary>
        /// Declared with new to hide the inherited Control.CompanyName, so access through
        /// SearchFeedBuy goes to this field.
        /// </summary>
        new public string CompanyName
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
        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
        {
            CompanyList frm = new CompanyList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            txtCompanyName.Text = CompanyName;
            txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
        }

        /// <summary>
        /// MinDate and MaxDate act as markers: button1_Click compares the picker values against
        /// exactly these to decide whether a date bound was chosen.
        /// </summary>
        private void SearchFeedBuy_Load(object sender, EventArgs e)
        {
            dTPBuyTimeBegin.Value = dTPBuyTimeBegin.MinDate;
            dTPBuyTimeEnd.Value = dTPBuyTimeEnd.MaxDate;
        }

        /// <summary>
        /// Every fragment starts with " and ", so the result is either empty (untouched form) or a
        /// chain of conditions with a leading and.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            /*查找结果string */
            string strResult = "";
            // The hidden box holds the value taken from the feed picker; it is matched for
            // equality, with single quotes doubled inside the literal.
            DraneraID_Feed_FeedName = txtDraneraID_Feed_FeedName.Text.ToString();
            if (DraneraID_Feed_FeedName != "")
            {
                strResult += " and DraneraID_Feed_FeedName = '" + DraneraID_Feed_FeedName.Replace("'", "''") + "' ";
            }
            DateTime BuyTimeBegin = dTPBuyTimeBegin.Value;
            if (BuyTimeBegin != dTPBuyTimeBegin.MinDate)
            {
                strResult += " and BuyTime >= '" + BuyTimeBegin.ToString() + "' ";
            }
            DateTime BuyTimeEnd = dTPBuyTimeEnd.Value;
            if (BuyTimeEnd != dTPBuyTimeEnd.MaxDate)
            {
                // The end bound is exclusive at the next midnight, so the whole chosen day is
                // included; for example, an end of day D at 14:30 becomes < D+1 00:00:00.
                strResult += " and BuyTime < '" + BuyTimeEnd.Date.AddDays(1).ToString() + "' ";
            }
            // Single quotes are doubled and '=' is stripped before the IsDecimal check. Text that
            // fails the check, and a value of exactly 0, add no bound, so a range cannot start or
            // end at 0. For example, "12.5" gives " and Amount >= 12.5 ". The Price and Money
            // pairs below follow the same pattern.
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
            // This is a substring match via LIKE '%...%', and an empty box adds nothing.
            string Remark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (Remark != "")
            {
                strResult += " and Remark like '%" + Remark + "%' ";
            }
            // Owner must be the frmFeedBuy that opened this form; the cast and assignment fail for
            // any other owner.
            frmFeedBuy frmFeedBuy = (frmFeedBuy)Owner;
            frmFeedBuy.WhereStr = strResult;
            Close();
        }
    }
}
