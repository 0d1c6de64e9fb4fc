/*
 * Collects wean-record search criteria and turns them into a SQL condition fragment that it hands
 * to the owning frmWean window. The picker icons open PigStyList, BreederList or PiggyBreederList
 * as modal dialogs with this form as owner. When each dialog closes, the handler copies
 * PigStyNumber, PigStyID or strValue into the matching text box. On load the date pickers are set
 * to their extreme values, which the search treats as no limit. The search button appends one "
 * and ..." clause for each filled criterion, stores the result in the owner's WhereStr and closes
 * the form.
 */
using System;
using System.Windows.Forms;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 断奶记录查找
    /// </summary>
    public partial class SearchWean : Form
    {
        private SystemPlus myPlus;
        /// <summary>
        /// Both ear-number pickers read this field after their dialog closes. If a dialog closes
        /// without storing a new value, the earlier one reappears.
        /// </summary>
        private string _strValue;
        /// <summary>
        /// 耳号（BreederList、PiggyBreederList回传）
        /// </summary>
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        public SearchWean()
        {
            InitializeComponent();
        }

        public SearchWean(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }

        private string _PigStyNumber;
        public string PigStyNumber
        {
            get { return _PigStyNumber; }
            set { _PigStyNumber = value; }
        }

        private string _PigStyID;
        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }

        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            // After ShowDialog returns, the sty text boxes take the current PigStyNumber and
            // PigStyID. If neither changed during the dialog, the previous values are shown again.
            PigStyList frm = new PigStyList(myPlus, "out");
            frm.Owner = this;
            frm.ShowDialog();

            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }

        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            // The extra condition passed in limits the list to rows with DraneraCodd_Sex = '0'.
            BreederList frm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            frm.Owner = this;
            frm.ShowDialog();

            txtSowEarNumber.Text = _strValue;
        }

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            PiggyBreederList frm = new PiggyBreederList(myPlus, "");
            frm.Owner = this;
            frm.ShowDialog();

            txtEarNumber.Text = _strValue;
        }

        private void SearchWean_Load(object sender, EventArgs e)
        {
            // MinDate and MaxDate act as sentinels. button1_Click adds a date bound only when a
            // picker differs from them, so an untouched range means no date filter.
            dTPWeanTimeBegin.Value = dTPWeanTimeBegin.MinDate;
            dTPWeanTimeEnd.Value = dTPWeanTimeEnd.MaxDate;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Every clause starts with " and ", so the receiver can append the whole string
            // directly after an existing condition.
            string whereStr = "";

            //断奶时间
            DateTime weanTimeBegin = dTPWeanTimeBegin.Value;
            if (weanTimeBegin != dTPWeanTimeBegin.MinDate)
            {
                whereStr += " and WeanTime >= '" + weanTimeBegin.ToString() + "' ";
            }
            DateTime weanTimeEnd = dTPWeanTimeEnd.Value;
            if (weanTimeEnd != dTPWeanTimeEnd.MaxDate)
            {
                // The bound is the start of the day after the chosen end date, so records at any
                // time on the end day still match. An end day D gives WeanTime < D+1 00:00.
                whereStr += " and WeanTime < '" + weanTimeEnd.Date.AddDays(1).ToString() + "' ";
            }

            //猪舍
            PigStyID = txtPigStyID.Text.ToString();
            // The ID is matched exactly, with single quotes doubled for the SQL literal.
            if (PigStyID != "")
            {
                whereStr += " and PigStyID = '" + PigStyID.Replace("'", "''") + "' ";
            }

            //母猪耳号
            string sowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            // Quotes are doubled and '=' is removed before the text is used. If nothing is left,
            // there is no ear-number filter; otherwise the text is matched as a substring through
            // LIKE '%...%'.
            if (sowEarNumber != "")
            {
                whereStr += " and SowEarNumber like '%" + sowEarNumber + "%' ";
            }

            //仔猪耳号
            string earNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (earNumber != "")
            {
                whereStr += " and EarNumber like '%" + earNumber + "%' ";
            }

            //数量
            string amountBegin = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            // Non-numeric input leaves 0, and 0 also means no bound, so a minimum of 0 cannot be
            // set. Both "abc" and "0" skip the Amount >= clause.
            int nAmountBegin = 0;
            if (Common.IsNumberic(amountBegin))
            {
                nAmountBegin = Int32.Parse(amountBegin);
            }
            if (nAmountBegin != 0)
            {
                whereStr += " and Amount >= " + nAmountBegin + " ";
            }
            string amountEnd = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int nAmountEnd = 0;
            if (Common.IsNumberic(amountEnd))
            {
                nAmountEnd = Int32.Parse(amountEnd);
            }
            if (nAmountEnd != 0)
            {
                whereStr += " and Amount <= " + nAmountEnd + " ";
            }

            //重量
            string weightBegin = txtWeightBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            // Weight follows the same rule as Amount: unparsable or zero input adds no bound,
            // while "12.5" adds Weight >= 12.5.
            decimal nWeightBegin = 0;
            if (Common.IsDecimal(weightBegin))
            {
                nWeightBegin = decimal.Parse(weightBegin);
            }
            if (nWeightBegin != 0)
            {
                whereStr += " and Weight >= " + nWeightBegin + " ";
            }
            string weightEnd = txtWeightEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal nWeightEnd = 0;
            if (Common.IsDecimal(weightEnd))
            {
                nWeightEnd = decimal.Parse(weightEnd);
            }
            if (nWeightEnd != 0)
            {
                whereStr += " and Weight <= " + nWeightEnd + " ";
            }

            //备注
            string strRemark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            // Remark gets the same cleaning and substring LIKE match as the ear numbers.
            if (strRemark != "")
            {
                whereStr += " and Remark like '%" + strRemark + "%' ";
            }

            // Owner must be the frmWean that opened this form, or the cast fails. The filter
            // reaches the caller only through its WhereStr.
            frmWean frm = (frmWean)Owner;
            frm.WhereStr = whereStr;

            this.Close();
        }
    }
}
