/*
 * Lets the user build a search filter for breeding stock and hand it back to the form that owns
 * this dialog. On load, each drop-down is filled from code-table service calls, with a
 * blank-valued placeholder row first, and the date pickers are set to their extreme limits. The
 * two picture-box handlers open a BreederList dialog filtered by DraneraCodd_Sex. After that
 * dialog closes, they copy _strValue into the matching ear-number box. The search button turns
 * every filled field into an " and ..." condition, stores the result in the owner's WhereStr and
 * closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PigFarm2
{
    /// <summary>
    /// 公猪查找
    /// </summary>
    public partial class SearchBreeder1 : Form
    {
        /// <summary>
        /// Load reads CorpID from this, so the form must be built with the SystemPlus constructor
        /// before it is shown; the parameterless one leaves it null.
        /// </summary>
        private PigFarm2.SystemPlus myPlus;
        private string _strValue;
        /// <summary>
        /// The picker handlers read the backing field right after ShowDialog returns, so any value
        /// stored here while the BreederList dialog is open ends up in the ear-number box.
        /// </summary>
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

        public SearchBreeder1()
        {
            InitializeComponent();
        }
        public SearchBreeder1(SystemPlus _myPlus)
        {
            InitializeComponent();
            this.myPlus = _myPlus;
        }

        private void pictureBoxFatherEarNumber_Click(object sender, EventArgs e)
        {
            // The extra clause is passed to BreederList as it stands; it starts with " and " so it
            // can be appended to an existing condition, and '1' selects the father side here,
            // against '0' for the mother box below.
            PigFarm2.BreederList breederList = new PigFarm2.BreederList(this.myPlus, " and DraneraCodd_Sex = '1' ");
            breederList.Owner = this;

            breederList.ShowDialog();

            // ShowDialog blocks until the list closes, so this reads whatever value was stored
            // during the dialog; if none was stored, the previous value or null is copied.
            txtFatherEarNumber.Text = _strValue;
        }

        private void pictureBoxMatherEarNumber_Click(object sender, EventArgs e)
        {
            PigFarm2.BreederList breederList = new PigFarm2.BreederList(this.myPlus, " and DraneraCodd_Sex = '0' ");
            breederList.Owner = this;

            breederList.ShowDialog();

            txtMatherEarNumber.Text = _strValue;
        }

        private void SearchBreeder1_Load(object sender, EventArgs e)
        {
            PigFarm2.SRCorpCode.SCorpCodeClient objCorpCode = new PigFarm2.SRCorpCode.SCorpCodeClient();

            // Each lookup table gets a new row inserted at index 0 before binding, so the combo
            // opens on an entry whose CodeCode is "" and the search handler treats that as no
            // filter.
            DataTable dt = objCorpCode.getCorpCodeTable(myPlus.CorpID, " and  codetypecode = 'Variety'").Tables[0];
            DataRow dr = dt.NewRow();
            dr["CodeName"] = "不限";
            dr["CodeCode"] = "";
            dt.Rows.InsertAt(dr, 0);
            this.cbDraneraCodu_Variety.DataSource = dt;
            this.cbDraneraCodu_Variety.DisplayMember = "CodeName";
            this.cbDraneraCodu_Variety.ValueMember = "CodeCode";

            DataTable dt1 = objCorpCode.getCorpCodeTable(myPlus.CorpID, " and  codetypecode = 'Source'").Tables[0];
            DataRow dr1 = dt1.NewRow();
            dr1["CodeName"] = "不限";
            dr1["CodeCode"] = "";
            dt1.Rows.InsertAt(dr1, 0);
            this.cbDraneraCodu_Source.DataSource = dt1;
            this.cbDraneraCodu_Source.DisplayMember = "CodeName";
            this.cbDraneraCodu_Source.ValueMember = "CodeCode";

            // Pickers start at MinDate and MaxDate on purpose: the search handler compares against
            // these same limits and skips the date condition when a picker is left untouched.
            dTPBirthdayBegin.Value = dTPBirthdayBegin.MinDate;
            dTPBirthdayEnd.Value = dTPBirthdayEnd.MaxDate;

            dTPIncomeDateBegin.Value = dTPIncomeDateBegin.MinDate;
            dTPIncomeDateEnd.Value = dTPIncomeDateEnd.MaxDate;

            DataTable dt2 = objCorpCode.getCorpCodeTable(myPlus.CorpID, " and  codetypecode = 'InbreedDegree'").Tables[0];
            DataRow dr2 = dt2.NewRow();
            dr2["CodeName"] = "不限";
            dr2["CodeCode"] = "";
            dt2.Rows.InsertAt(dr2, 0);
            this.cbDraneraCodu_InbreedDegree.DataSource = dt2;
            this.cbDraneraCodu_InbreedDegree.DisplayMember = "CodeName";
            this.cbDraneraCodu_InbreedDegree.ValueMember = "CodeCode";

            DataTable dt3 = objCorpCode.getCorpCodeTable(myPlus.CorpID, " and  codetypecode = 'Rating'").Tables[0];
            DataRow dr3 = dt3.NewRow();
            dr3["CodeName"] = "不限";
            dr3["CodeCode"] = "";
            dt3.Rows.InsertAt(dr3, 0);
            this.cbDraneraCodu_Rating.DataSource = dt3;
            this.cbDraneraCodu_Rating.DisplayMember = "CodeName";
            this.cbDraneraCodu_Rating.ValueMember = "CodeCode";
            objCorpCode.Close();

            PigFarm2.SRCode.SCodeClient objCode = new PigFarm2.SRCode.SCodeClient();

            // Unlike the four lists above, this one comes from a different client that takes no
            // CorpID, and its filter has no leading " and ".
            DataTable dt4 = objCode.getCodeTable(" codetypecode = 'IsOut'").Tables[0];
            DataRow dr4 = dt4.NewRow();
            dr4["CodeName"] = "不限";
            dr4["CodeCode"] = "";
            dt4.Rows.InsertAt(dr4, 0);
            this.cbDraneraCodd_IsOut.DataSource = dt4;
            this.cbDraneraCodd_IsOut.DisplayMember = "CodeName";
            this.cbDraneraCodd_IsOut.ValueMember = "CodeCode";
            objCode.Close();
        }

        /// <summary>
        /// Builds the filter by appending one " and ..." fragment per filled field, so the order of
        /// fields does not matter and an empty field adds nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string whereStr = "";

            // Single quotes are doubled and "=" is removed so the text stays inside the quoted
            // LIKE literal; e.g. O'Ha=1 becomes O''Ha1 and yields " and EarNumber like '%O''Ha1%'
            // ".
            string txtstrtEarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");

            if (txtstrtEarNumber != "")
            {
                whereStr += " and EarNumber like '%" + txtstrtEarNumber + "%' ";
            }

            string txtFatherEarNumberStr = txtFatherEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");

            if (txtFatherEarNumberStr != "")
            {
                whereStr += " and FatherEarNumber like '%" + txtFatherEarNumberStr + "%' ";
            }

            string txtMatherEarNumberStr = txtMatherEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");

            if (txtMatherEarNumberStr != "")
            {
                whereStr += " and MatherEarNumber like '%" + txtMatherEarNumberStr + "%' ";
            }

            // SelectedValue comes from the bound CodeCode column; the placeholder row gives "",
            // which skips the condition.
            string cbDraneraCodu_VarietyStr = cbDraneraCodu_Variety.SelectedValue.ToString();

            if (cbDraneraCodu_VarietyStr != "")
            {
                whereStr += " and DraneraCodu_Variety = '" + cbDraneraCodu_VarietyStr + "' ";
            }

            string cbDraneraCodu_SourceStr = cbDraneraCodu_Source.SelectedValue.ToString();

            if (cbDraneraCodu_SourceStr != "")
            {
                whereStr += " and DraneraCodu_Source = '" + cbDraneraCodu_SourceStr + "' ";
            }

            DateTime dTPBirthdayBeginStr = dTPBirthdayBegin.Value;

            // Only a picker moved away from its MinDate sentinel adds a bound. The value is
            // written in invariant "yyyy-MM-dd HH:mm:ss" form, so the time of day on the picker is
            // part of the comparison.
            if (dTPBirthdayBeginStr != dTPBirthdayBegin.MinDate)
            {
                whereStr += " and Birthday >= '" + dTPBirthdayBeginStr.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' ";
            }

            DateTime dTPBirthdayEndStr = dTPBirthdayEnd.Value;

            if (dTPBirthdayEndStr != dTPBirthdayEnd.MaxDate)
            {
                whereStr += " and Birthday <= '" + dTPBirthdayEndStr.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' ";
            }

            string txtBirthWeightBeginStr = txtBirthWeightBegin.Text.ToString().Replace("'", "''").Replace("=", "");

            // Text that IsDecimal rejects, and an explicit 0, both leave the value at 0, and 0
            // means no bound. So "abc" and "0" add nothing, while "2.5" adds " and BirthWeight >=
            // 2.5 ".
            decimal BirthWeightBegin = 0;
            if (CommonClass.Common.IsDecimal(txtBirthWeightBeginStr))
            {
                BirthWeightBegin = decimal.Parse(txtBirthWeightBeginStr);
            }

            if (BirthWeightBegin != 0)
            {
                whereStr += " and BirthWeight >= " + BirthWeightBegin + " ";
            }

            string txtBirthWeightEndStr = txtBirthWeightEnd.Text.ToString().Replace("'", "''").Replace("=", "");

            decimal BirthWeightEnd = 0;
            if (CommonClass.Common.IsDecimal(txtBirthWeightEndStr))
            {
                BirthWeightEnd = decimal.Parse(txtBirthWeightEndStr);
            }

            // The lower and upper bounds are checked on their own, so entering only one side gives
            // an open-ended range.
            if (BirthWeightEnd != 0)
            {
                whereStr += " and BirthWeight <= " + BirthWeightEnd + " ";
            }

            string txtWeanWeightBeginStr = txtWeanWeightBegin.Text.ToString().Replace("'", "''").Replace("=", "");

            decimal WeanWeightBegin = 0;
            if (CommonClass.Common.IsDecimal(txtWeanWeightBeginStr))
            {
                WeanWeightBegin = decimal.Parse(txtWeanWeightBeginStr);
            }

            if (WeanWeightBegin != 0)
            {
                whereStr += " and WeanWeight >= " + WeanWeightBegin + " ";
            }

            string txtWeanWeightEndStr = txtWeanWeightEnd.Text.ToString().Replace("'", "''").Replace("=", "");

            decimal WeanWeightEnd = 0;
            if (CommonClass.Common.IsDecimal(txtWeanWeightEndStr))
            {
                WeanWeightEnd = decimal.Parse(txtWeanWeightEndStr);
            }

            if (WeanWeightEnd != 0)
            {
                whereStr += " and WeanWeight <= " + WeanWeightEnd + " ";
            }

            DateTime dTPIncomeDateBeginStr = dTPIncomeDateBegin.Value;

            if (dTPIncomeDateBeginStr != dTPIncomeDateBegin.MinDate)
            {
                whereStr += " and IncomeDate >= '" + dTPIncomeDateBeginStr.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' ";
            }

            DateTime dTPIncomeDateEndStr = dTPIncomeDateEnd.Value;

            if (dTPIncomeDateEndStr != dTPIncomeDateEnd.MaxDate)
            {
                whereStr += " and IncomeDate <= '" + dTPIncomeDateEndStr.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' ";
            }

            string cbDraneraCodu_InbreedDegreeStr = cbDraneraCodu_InbreedDegree.SelectedValue.ToString();

            if (cbDraneraCodu_InbreedDegreeStr != "")
            {
                whereStr += " and DraneraCodu_InbreedDegree = '" + cbDraneraCodu_InbreedDegreeStr + "' ";
            }

            string cbDraneraCodu_RatingStr = cbDraneraCodu_Rating.SelectedValue.ToString();

            if (cbDraneraCodu_RatingStr != "")
            {
                whereStr += " and DraneraCodu_Rating = '" + cbDraneraCodu_RatingStr + "' ";
            }

            string cbDraneraCodd_IsOutStr = cbDraneraCodd_IsOut.SelectedValue.ToString();

            if (cbDraneraCodd_IsOutStr != "")
            {
                whereStr += " and DraneraCodd_IsOut = '" + cbDraneraCodd_IsOutStr + "' ";
            }

            string txtRemarkStr = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");

            if (txtRemarkStr != "")
            {
                whereStr += " and Remark like '%" + txtRemarkStr + "%' ";
            }

            // This fixed pair is always appended, so the result is never empty and always begins
            // with " and ". It also limits results to DraneraCodd_Sex '1', whatever the
            // parent-ear-number fields hold.
            whereStr += " and DraneraCodd_OnlineStatus = '1' and DraneraCodd_Sex = '1' ";

            // The owner must be a frmBreeder1. Any other owner type throws InvalidCastException,
            // and with no owner the cast yields null, so the next line throws
            // NullReferenceException.
            frmBreeder1 frm = (frmBreeder1)this.Owner;
            frm.WhereStr = whereStr;

            // The filter reaches the caller only through the owner's WhereStr; closing without
            // clicking this button leaves WhereStr unchanged.
            this.Close();
        }
    }
}
