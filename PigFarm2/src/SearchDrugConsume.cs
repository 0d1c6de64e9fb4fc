/*
 * Collects drug-consumption search criteria from the dialog and turns them into a SQL condition
 * fragment, which it hands to the owning frmDrugConsume form. Three lookup icons each open a modal
 * list dialog with this form as Owner. When a dialog closes, the values left in the public
 * properties (PigStyNumber/PigStyID, DrugName/DraneraID_Drug_DrugName, strValue) are copied into
 * the text boxes. Load moves the date pickers to their extremes, so an untouched range adds no
 * condition. The search button reads every box, appends one " and ..." clause for each filled
 * criterion, stores the result on the owner and closes.
 */
using System;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 药品消耗查找：组合条件写回 frmDrugConsume.WhereStr
    /// </summary>
    public partial class SearchDrugConsume : System.Windows.Forms.Form
    {
        #region 变量
        /// <summary>
        /// Passed to each list dialog; null when the parameterless constructor is used.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Backing field of strValue; the ear-number lookup reads it after the BreederList dialog
        /// closes.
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
        public SearchDrugConsume()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the context so the lookup dialogs opened later receive the same object.
        /// </summary>
        public SearchDrugConsume(SystemPlus _myPlus)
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
        /// Opens PigStyList modally, then fills the hidden txtPigStyID, which supplies the filter
        /// value, and the read-only txtPigStyNumber, which only shows the number. Both come from
        /// whatever the properties hold once the dialog closes; a null value leaves the box empty.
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
        #region  药品名称选择
        private string _DrugName;
        private string _DraneraID_Drug_DrugName;
        public string DrugName
        {
            get
            {
                return _DrugName;
            }
            set
            {
                _DrugName = value;
            }
        }
        public string DraneraID_Drug_DrugName
        {
            get
            {
                return _DraneraID_Drug_DrugName;
            }
            set
            {
                _DraneraID_Drug_DrugName = value;
            }
        }
        /// <summary>
        /// Follows the sty lookup pattern: the hidden box receives the value the filter uses, and
        /// txtDrugName only displays the name.
        /// </summary>
        private void pictureBoxDraneraID_Drug_DrugName_Click(object sender, EventArgs e)
        {
            DrugList frm = new DrugList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            txtDrugName.Text = DrugName;
            txtDraneraID_Drug_DrugName.Text = DraneraID_Drug_DrugName;
        }
        #endregion

        /// <summary>
        /// Copies whatever strValue holds after BreederList closes into the ear-number box, which
        /// the user can also type into directly.
        /// </summary>
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            BreederList frm = new BreederList(myPlus, "");
            frm.Owner = this;
            frm.ShowDialog();
            txtEarNumber.Text = this._strValue;
        }

        /// <summary>
        /// MinDate and MaxDate act as "no bound" markers: button1_Click skips a date clause while
        /// its picker still holds that marker.
        /// </summary>
        private void SearchDrugConsume_Load(object sender, EventArgs e)
        {
            dTPConsumeTimeBegin.Value = dTPConsumeTimeBegin.MinDate;
            dTPConsumeTimeEnd.Value = dTPConsumeTimeEnd.MaxDate;
        }

        /// <summary>
        /// Builds the fragment in a fixed order, and each clause starts with " and ", so an empty
        /// string means no extra filter. For example, sty ID 12 plus a lower pig amount of 5 gives
        /// " and PigStyID = '12'  and PigAmount &gt;= 5 ".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string WhereStr = "";
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID != "")
            {
                // Single quotes are doubled so the value stays inside the SQL string literal.
                WhereStr += " and PigStyID = '" + PigStyID.Replace("'", "''") + "' ";
            }
            DraneraID_Drug_DrugName = txtDraneraID_Drug_DrugName.Text.ToString();
            if (DraneraID_Drug_DrugName != "")
            {
                WhereStr += " and DraneraID_Drug_DrugName = '" + DraneraID_Drug_DrugName.Replace("'", "''") + "' ";
            }
            DateTime ConsumeTimeBegin = dTPConsumeTimeBegin.Value;
            if (ConsumeTimeBegin != dTPConsumeTimeBegin.MinDate)
            {
                // The lower bound uses the picker value as it is, time of day included.
                WhereStr += " and ConsumeTime >= '" + ConsumeTimeBegin.ToString() + "' ";
            }
            DateTime ConsumeTimeEnd = dTPConsumeTimeEnd.Value;
            if (ConsumeTimeEnd != dTPConsumeTimeEnd.MaxDate)
            {
                // The end day is widened to midnight of the following day and compared with a
                // strict "<", so every time on the chosen day matches.
                WhereStr += " and ConsumeTime < '" + ConsumeTimeEnd.Date.AddDays(1).ToString() + "' ";
            }
            // Quotes are doubled and "=" characters removed; the LIKE '%...%' pattern matches the
            // term anywhere inside EarNumber.
            string EarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (EarNumber != "")
            {
                WhereStr += " and EarNumber like '%" + EarNumber + "%' ";
            }
            string PigAmountBegin = txtPigAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int nPigAmountBegin = 0;
            // Text that fails IsNumberic leaves the bound at 0, and 0 adds no clause, so "0",
            // blank and non-numeric input all behave alike.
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
            // The decimal bounds follow the same rule: a parsed value of 0, or text that does not
            // parse, adds nothing.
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
            string Remark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (Remark != "")
            {
                WhereStr += " and Remark like '%" + Remark + "%' ";
            }
            // The owner must be a frmDrugConsume: any other owner makes the cast throw, and with
            // no owner the next line dereferences null.
            PigFarm2.frmDrugConsume frmDrugConsume = (frmDrugConsume)this.Owner;
            frmDrugConsume.WhereStr = WhereStr;
            this.Close();
        }
    }
}
