/*
 * Collects feed-consumption search criteria and writes them to the owning frmFeedConsume's
 * WhereStr as a SQL condition string. Picker icons open PigStyList or FeedList as a modal dialog
 * with this form as Owner. Each handler then copies the chosen properties into a read-only display
 * box and a hidden value box. Load sets the date pickers to their limits as "no bound" markers and
 * fills the is-piggy combo from the code service, adding a leading empty choice. button1_Click
 * turns each filled field into an " and ..." fragment, hands the string to the owner and closes.
 */
using System;
using System.Data;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 饲料消耗查找：组合条件写回 frmFeedConsume.WhereStr
    /// </summary>
    public partial class SearchFeedConsume : System.Windows.Forms.Form
    {
        #region 变量
        /// <summary>
        /// Handed to both picker dialogs; it is null when the parameterless constructor is used.
        /// </summary>
        private SystemPlus myPlus;
        #endregion

        #region 构造函数
        public SearchFeedConsume()
        {
            InitializeComponent();
        }
        public SearchFeedConsume(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }
        #endregion

        #region  猪舍选择
        private string _PigStyNumber;
        private string _PigStyID;
        /// <summary>
        /// PigStyNumber is shown in the read-only box, while PigStyID is copied into the hidden
        /// txtPigStyID and is what the filter compares.
        /// </summary>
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
        /// The properties are read only after the modal PigStyList closes, so they must be set
        /// while it is open for the boxes to change.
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
        #region  饲料名称选择
        private string _FeedName;
        private string _DraneraID_Feed_FeedName;
        public string FeedName
        {
            get
            {
                return _FeedName;
            }
            set
            {
                _FeedName = value;
            }
        }
        public string DraneraID_Feed_FeedName
        {
            get
            {
                return _DraneraID_Feed_FeedName;
            }
            set
            {
                _DraneraID_Feed_FeedName = value;
            }
        }
        /// <summary>
        /// Same pattern as the pig sty picker: the display name goes to txtFeedName and the filter
        /// value to the hidden box.
        /// </summary>
        private void pictureBoxDraneraID_Feed_FeedName_Click(object sender, EventArgs e)
        {
            FeedList frm = new FeedList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            txtFeedName.Text = FeedName;
            txtDraneraID_Feed_FeedName.Text = DraneraID_Feed_FeedName;
        }
        #endregion

        private void SearchFeedConsume_Load(object sender, EventArgs e)
        {
            dTPConsumeTimeBegin.Value = dTPConsumeTimeBegin.MinDate;
            dTPConsumeTimeEnd.Value = dTPConsumeTimeEnd.MaxDate;

            //是否仔猪
            PigFarm2.SRCode.SCodeClient sCode = new PigFarm2.SRCode.SCodeClient();
            // Takes the first table of the returned DataSet; the client is closed right away
            // because only the table is used afterwards.
            DataTable dt = sCode.getCodeTable(" codetypecode = 'IsPiggy'").Tables[0];
            sCode.Close();
            // A "不限" row with an empty CodeCode is inserted at index 0, so the default choice
            // yields an empty value and no is-piggy condition.
            DataRow roww = dt.NewRow();
            roww["CodeName"] = "不限";
            roww["CodeCode"] = "";
            dt.Rows.InsertAt(roww, 0);
            cbDraneraCodd_IsPiggy.DataSource = dt;
            cbDraneraCodd_IsPiggy.DisplayMember = "CodeName";
            cbDraneraCodd_IsPiggy.ValueMember = "CodeCode";
        }

        /// <summary>
        /// Each condition is prefixed with " and ", so an untouched form produces an empty string;
        /// text values have single quotes doubled inside their literals.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string WhereStr = "";
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID != "")
            {
                WhereStr += " and PigStyID = '" + PigStyID.Replace("'", "''") + "' ";
            }
            DraneraID_Feed_FeedName = txtDraneraID_Feed_FeedName.Text.ToString();
            if (DraneraID_Feed_FeedName != "")
            {
                WhereStr += " and DraneraID_Feed_FeedName = '" + DraneraID_Feed_FeedName.Replace("'", "''") + "' ";
            }
            DateTime ConsumeTimeBegin = dTPConsumeTimeBegin.Value;
            if (ConsumeTimeBegin != dTPConsumeTimeBegin.MinDate)
            {
                WhereStr += " and ConsumeTime >= '" + ConsumeTimeBegin.ToString() + "' ";
            }
            DateTime ConsumeTimeEnd = dTPConsumeTimeEnd.Value;
            if (ConsumeTimeEnd != dTPConsumeTimeEnd.MaxDate)
            {
                // An exclusive bound at the next midnight keeps the whole end day; for example, an
                // end of day D at 09:00 gives < D+1 00:00:00. The begin bound uses the picker
                // value as it is.
                WhereStr += " and ConsumeTime < '" + ConsumeTimeEnd.Date.AddDays(1).ToString() + "' ";
            }
            // SelectedValue is null-checked for a combo with no selection, and the empty code from
            // the inserted row also skips the condition.
            string strDraneraCodd_IsPiggy = cbDraneraCodd_IsPiggy.SelectedValue == null ? "" : cbDraneraCodd_IsPiggy.SelectedValue.ToString();
            if (strDraneraCodd_IsPiggy != "")
            {
                WhereStr += " and DraneraCodd_IsPiggy = '" + strDraneraCodd_IsPiggy.Replace("'", "''") + "' ";
            }
            // Single quotes are doubled and '=' is removed, then the text is parsed as Int32 only
            // if Common.IsNumberic accepts it. Unparsable text and 0 both mean no bound: "20"
            // gives " and PigAmount >= 20 ", while "0" adds nothing.
            string PigAmountBegin = txtPigAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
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
            // Amount and Price use Common.IsDecimal and Decimal.Parse instead, but follow the same
            // zero-means-unset rule.
            string AmountBegin = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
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
            // Matched as a substring with LIKE '%...%'; an empty box adds nothing.
            string Remark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (Remark != "")
            {
                WhereStr += " and Remark like '%" + Remark + "%' ";
            }
            // Owner must be the frmFeedConsume that opened this form, or the cast and assignment
            // fail.
            PigFarm2.frmFeedConsume frmFeedConsume = (frmFeedConsume)this.Owner;
            frmFeedConsume.WhereStr = WhereStr;
            this.Close();
        }
    }
}
