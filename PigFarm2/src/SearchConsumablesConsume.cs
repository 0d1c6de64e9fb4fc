/*
 * Collects search criteria for consumable-consumption records and turns them into one SQL
 * condition fragment that it hands back to the owning frmConsumablesConsume form. The pig-sty and
 * consumable fields are filled through modal pick-list dialogs, which get this form as their Owner
 * and show what they chose through this form's public properties. On the search click, each
 * non-empty field adds one " and ..." clause. The finished string goes into the owner's WhereStr
 * and the form closes, so the owner must be a frmConsumablesConsume before this form is shown.
 */
using System;
using System.Windows.Forms;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 易耗品消耗查找
    /// </summary>
    public partial class SearchConsumablesConsume : Form
    {
        #region 变量
        /// <summary>
        /// Shared SystemPlus instance from the caller; it is only passed on to the pick-list
        /// dialogs, so it stays null when the parameterless constructor is used.
        /// </summary>
        private SystemPlus myPlus;
        #endregion

        #region 构造函数
        public SearchConsumablesConsume()
        {
            InitializeComponent();
        }
        public SearchConsumablesConsume(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }
        #endregion

        #region 猪舍选择
        /// <summary>
        /// Backing fields for the chosen pig sty; the properties are public so code outside this
        /// form can set them while the PigStyList dialog is open.
        /// </summary>
        private string _PigStyNumber;
        private string _PigStyID;
        public string PigStyNumber
        {
            get { return _PigStyNumber; }
            set { _PigStyNumber = value; }
        }
        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            // The "out" argument is passed to PigStyList unchanged; its meaning lies in that
            // dialog.
            PigStyList frm = new PigStyList(myPlus, "out");
            frm.Owner = this;
            frm.ShowDialog();
            // Runs only after the modal dialog closes, copying whatever the properties hold then;
            // if nothing set them, the previous values, or an empty text for null, are shown.
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }
        #endregion

        #region 易耗品选择
        private string _ConsumablesName;
        private string _DraneraID_Consumables_ConsumablesName;
        public string ConsumablesName
        {
            get { return _ConsumablesName; }
            set { _ConsumablesName = value; }
        }
        public string DraneraID_Consumables_ConsumablesName
        {
            get { return _DraneraID_Consumables_ConsumablesName; }
            set { _DraneraID_Consumables_ConsumablesName = value; }
        }
        private void pictureBoxDraneraID_Consumables_ConsumablesName_Click(object sender, EventArgs e)
        {
            ConsumablesList frm = new ConsumablesList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            txtConsumablesName.Text = ConsumablesName;
            txtDraneraID_Consumables_ConsumablesName.Text = DraneraID_Consumables_ConsumablesName;
        }
        #endregion

        private void SearchConsumablesConsume_Load(object sender, EventArgs e)
        {
            // MinDate and MaxDate act as "no limit" markers; the search click adds a date clause
            // only when the user has moved a picker away from them.
            dTPConsumeTimeBegin.Value = dTPConsumeTimeBegin.MinDate;
            dTPConsumeTimeEnd.Value = dTPConsumeTimeEnd.MaxDate;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Every clause starts with " and ", so the owner has to append the fragment after a
            // condition it already has.
            string WhereStr = "";
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID != "")
            {
                // Doubling single quotes keeps a quote typed in the ID inside the SQL string
                // literal, for example O'Neil becomes 'O''Neil'.
                WhereStr += " and PigStyID = '" + PigStyID.Replace("'", "''") + "' ";
            }
            DraneraID_Consumables_ConsumablesName = txtDraneraID_Consumables_ConsumablesName.Text.ToString();
            if (DraneraID_Consumables_ConsumablesName != "")
            {
                WhereStr += " and DraneraID_Consumables_ConsumablesName = '" + DraneraID_Consumables_ConsumablesName.Replace("'", "''") + "' ";
            }
            DateTime ConsumeTimeBegin = dTPConsumeTimeBegin.Value;
            if (ConsumeTimeBegin != dTPConsumeTimeBegin.MinDate)
            {
                WhereStr += " and ConsumeTime >= '" + ConsumeTimeBegin.ToString() + "' ";
            }
            DateTime ConsumeTimeEnd = dTPConsumeTimeEnd.Value;
            if (ConsumeTimeEnd != dTPConsumeTimeEnd.MaxDate)
            {
                // The end date is cut to midnight and moved one day on, with a strict "<", so the
                // whole end day is included: day D at 15:30 becomes "< midnight of D+1".
                WhereStr += " and ConsumeTime < '" + ConsumeTimeEnd.Date.AddDays(1).ToString() + "' ";
            }
            // Quotes are doubled and '=' signs removed before the numeric check; text that
            // Common.IsNumberic rejects leaves the bound at 0.
            string PigAmountBegin = txtPigAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int nPigAmountBegin = 0;
            if (Common.IsNumberic(PigAmountBegin))
            {
                nPigAmountBegin = Int32.Parse(PigAmountBegin);
            }
            // Zero means "no bound", so typing 0 has the same effect as leaving the box empty.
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
            // Amount and Price bounds follow the same pattern with decimals checked by
            // Common.IsDecimal, and 0 again means no filter.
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
                // The remark is wrapped in % wildcards for a substring match, after quotes were
                // doubled and '=' removed.
                WhereStr += " and Remark like '%" + Remark + "%' ";
            }
            // Hands the result back through the owner form; a different Owner type throws
            // InvalidCastException, and a null Owner fails when WhereStr is set.
            frmConsumablesConsume frmConsumablesConsume = (frmConsumablesConsume)this.Owner;
            frmConsumablesConsume.WhereStr = WhereStr;
            this.Close();
        }
    }
}
