/*
 * Collects search criteria for pig stock counts and hands them to the owning form as a condition
 * string. On load it fills a pig-sty autocomplete list from the pig-sty service and sets both date
 * pickers to their full range, which the search treats as no date filter. The picker icons open
 * list dialogs, then copy the strValue, PigStyNumber and PigStyID properties into the text boxes.
 * Leaving the sty number box resolves it to an ID in a hidden box. The search button builds the
 * condition from that ID and the other fields, assigns it to the owner's WhereStr, and closes.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.SRPigSty;
using PigFarm2.SRPigAmount;

namespace PigFarm2
{
    public partial class SearchPigAmount : Form
    {
        /// <summary>
        /// Supplies CorpID and DeptID to every service call. Only the one-argument constructor sets
        /// it, so Load and the sty lookup need the form to be built with that constructor.
        /// </summary>
        private SystemPlus myPlus = null;

        private string _strValue = string.Empty;
        /// <summary>
        /// Shared by both ear-number pickers: each handler copies it into its own box after the
        /// BreederList dialog closes, so it holds whatever was last stored there.
        /// </summary>
        public string strValue
        {
            [CompilerGenerated]
            get
            {
                return this._strValue;
            }
            [CompilerGenerated]
            set
            {
                this._strValue = value;
            }
        }

        private string _PigStyNumber = string.Empty;
        /// <summary>
        /// Copied into the visible sty number box once the PigStyList dialog closes.
        /// </summary>
        public string PigStyNumber
        {
            get
            {
                return this._PigStyNumber;
            }
            set
            {
                this._PigStyNumber = value;
            }
        }

        private string _PigStyID = string.Empty;
        /// <summary>
        /// Copied into the hidden ID box after the sty dialog. The search button also overwrites it
        /// with that box's text before parsing it.
        /// </summary>
        public string PigStyID
        {
            get
            {
                return this._PigStyID;
            }
            set
            {
                this._PigStyID = value;
            }
        }

        /// <summary>
        /// Filled on Load with every PigStyNumber returned, and attached to the sty number box on
        /// Enter.
        /// </summary>
        AutoCompleteStringCollection acPigSty = new AutoCompleteStringCollection();

        public SearchPigAmount()
        {
            InitializeComponent();
        }

        public SearchPigAmount(SystemPlus _myPlus)
        {
            InitializeComponent();
            this.myPlus = _myPlus;
        }

        /// <summary>
        /// Opens the sty list modally with mode "out". ShowDialog blocks until the list closes, so
        /// the two properties are read only afterwards.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList frmList = new PigStyList(this.myPlus, "out");
            frmList.Owner = this;
            frmList.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }

        private void pictureBoxMatherEarNumber_Click(object sender, EventArgs e)
        {
            BreederList frmList = new BreederList(this.myPlus, "");
            frmList.Owner = this;
            frmList.ShowDialog();
            txtMatherEarNumber.Text = strValue;
        }

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            BreederList frmList = new BreederList(this.myPlus, "");
            frmList.Owner = this;
            frmList.ShowDialog();
            txtEarNumber.Text = strValue;
        }

        private void SearchPigAmount_Load(object sender, EventArgs e)
        {
            // MinDate and MaxDate act as markers: the search adds a date clause only when a picker
            // has been moved off them.
            dTPInventoryDateBegin.Value = dTPInventoryDateBegin.MinDate;
            dTPInventoryDateEnd.Value = dTPInventoryDateEnd.MaxDate;

            string orderbystr = "";
            // 2000 and 1 are passed as pagecount and nowpage, and only the first table of the
            // returned DataSet is read.
            int pagecount = 2000, nowpage = 1;
            SPigStyClient ws = new SPigStyClient();
            DataTable dt = ws.getPigStyTable(myPlus.CorpID, myPlus.DeptID, orderbystr, pagecount, nowpage).Tables[0];
            acPigSty.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                acPigSty.Add(dr["PigStyNumber"].ToString());
            }
            ws.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SPigAmountClient ws = new SPigAmountClient();
            PigAmount amount = new PigAmount();
            string wherestr = "";

            // The hidden box is the source of the sty filter, so a typed number counts only once
            // the Leave handler or the picker has put its ID there. An empty or non-integer ID
            // adds no clause.
            PigStyID = this.txtPigStyID.Text.ToString();

            #region 获取条件内容
            int inPigStyID;
            if (int.TryParse(PigStyID, out inPigStyID))
            {
                wherestr = wherestr + " and PigStyID = " + inPigStyID + " ";
            }
            // Each clause starts with " and ", so wherestr stays empty when no filter is set and
            // otherwise begins with " and ".
            DateTime begintime = dTPInventoryDateBegin.Value;
            if (begintime != dTPInventoryDateBegin.MinDate)
            {
                wherestr = wherestr + " and InventoryDate >= '" + begintime.ToString("s") + "' ";
            }
            DateTime endtime = dTPInventoryDateEnd.Value;
            if (endtime != dTPInventoryDateEnd.MaxDate)
            {
                // The end bound is an exclusive midnight of the following day, so the whole chosen
                // day is included. Picking day D at any time of day gives InventoryDate < D+1 at
                // 00:00:00, in the sortable "s" format.
                wherestr = wherestr + " and InventoryDate < '" + endtime.Date.AddDays(1).ToString("s") + "' ";
            }
            // Single quotes are doubled and "=" characters removed before the text goes inside the
            // quoted LIKE pattern. The % on both sides matches the text anywhere in the ear
            // number.
            string MatherEarNumber = txtMatherEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (MatherEarNumber != "")
            {
                wherestr = wherestr + " and MatherEarNumber like '%" + MatherEarNumber + "%' ";
            }
            string EarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (EarNumber != "")
            {
                wherestr = wherestr + " and EarNumber like '%" + EarNumber + "%' ";
            }
            string AmountBegin = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int inAmountBegin = 0;
            if (CommonClass.Common.IsNumberic(AmountBegin))
            {
                inAmountBegin = int.Parse(AmountBegin);
            }
            // A lower bound is skipped when its value is 0, whether typed or unparseable. An upper
            // bound is added whenever its text passes the numeric check, even for 0. For example,
            // begin "0" with end "0" gives only " and Amount <= 0 ", while begin "5" with end "10"
            // gives both clauses.
            if (inAmountBegin != 0)
            {
                wherestr = wherestr + " and Amount >= " + inAmountBegin + " ";
            }
            string AmountEnd = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int inAmountEnd = 0;
            if (CommonClass.Common.IsNumberic(AmountEnd))
            {
                inAmountEnd = int.Parse(AmountEnd);
            }
            if (CommonClass.Common.IsNumberic(AmountEnd))
            {
                wherestr = wherestr + " and Amount <= " + inAmountEnd + " ";
            }
            string WeightBegin = txtWeightBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal decWeightBegin = 0;
            if (CommonClass.Common.IsDecimal(WeightBegin))
            {
                decWeightBegin = decimal.Parse(WeightBegin);
            }
            // Weight bounds follow the same rule: a zero or non-decimal begin adds nothing, and an
            // end that passes IsDecimal always adds a clause.
            if (decWeightBegin != 0)
            {
                wherestr = wherestr + " and Weight >= " + decWeightBegin + " ";
            }
            string WeightEnd = txtWeightEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal decWeightEnd = 0;
            if (CommonClass.Common.IsDecimal(WeightEnd))
            {
                decWeightEnd = decimal.Parse(WeightEnd);
            }
            if (CommonClass.Common.IsDecimal(WeightEnd))
            {
                wherestr = wherestr + " and Weight <= " + decWeightEnd + " ";
            }
            string RealAmountBegin = txtRealAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int inRealAmountBegin = 0;
            if (CommonClass.Common.IsNumberic(RealAmountBegin))
            {
                inRealAmountBegin = int.Parse(RealAmountBegin);
            }
            if (inRealAmountBegin != 0)
            {
                wherestr = wherestr + " and RealAmount >= " + inRealAmountBegin + " ";
            }
            string RealAmountEnd = txtRealAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int inRealAmountEnd = 0;
            if (CommonClass.Common.IsNumberic(RealAmountEnd))
            {
                inRealAmountEnd = int.Parse(RealAmountEnd);
            }
            if (CommonClass.Common.IsNumberic(RealAmountEnd))
            {
                wherestr = wherestr + " and RealAmount <= " + inRealAmountEnd + " ";
            }
            string RealWeightBegin = txtRealWeightBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal decRealWeightBegin = 0;
            if (CommonClass.Common.IsDecimal(RealWeightBegin))
            {
                decRealWeightBegin = decimal.Parse(RealWeightBegin);
            }
            if (decRealWeightBegin != 0)
            {
                wherestr = wherestr + " and RealWeight >= " + decRealWeightBegin + " ";
            }
            string RealWeightEnd = txtRealWeightEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal decRealWeightEnd = 0;
            if (CommonClass.Common.IsDecimal(RealWeightEnd))
            {
                decRealWeightEnd = decimal.Parse(RealWeightEnd);
            }
            if (CommonClass.Common.IsDecimal(RealWeightEnd))
            {
                wherestr = wherestr + " and RealWeight <= " + decRealWeightEnd + " ";
            }
            #endregion

            // Owner must be a frmPigAmount, since any other owner type makes this cast throw. A
            // null owner fails on the next line instead.
            frmPigAmount Currentfrm = (frmPigAmount)this.Owner;
            Currentfrm.WhereStr = wherestr;
            this.Close();
        }

        /// <summary>
        /// The collection is attached when the box gains focus; by then Load has filled it.
        /// </summary>
        private void txtPigStyNumber_Enter(object sender, EventArgs e)
        {
            txtPigStyNumber.AutoCompleteCustomSource = acPigSty;
        }

        private void txtPigStyNumber_Leave(object sender, EventArgs e)
        {
            // A blank number clears the hidden ID, which removes the sty filter from the next
            // search.
            if (txtPigStyNumber.Text.Trim() == "") { txtPigStyID.Text = ""; return; }
            SPigStyClient ws = new SPigStyClient();
            SRPigSty.PigSty FindPigSty = ws.GetPigStyByNumber(myPlus.CorpID, myPlus.DeptID, txtPigStyNumber.Text.Trim());
            // An unknown number, reported as null or as ID 0, also clears the ID rather than
            // keeping an earlier match. Both exits close the client.
            if (FindPigSty == null || FindPigSty.ID == 0)//不存在
            {
                txtPigStyID.Text = "";
                ws.Close();
                return;
            }
            txtPigStyID.Text = FindPigSty.ID.ToString();
            ws.Close();
        }
    }
}
