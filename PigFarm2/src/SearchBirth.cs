/*
 * Builds a filter over birth records from ranges and text typed into this dialog, and passes it
 * back to the form that opened it. On load, the two date pickers are set to their extreme values,
 * which the search treats as "no date filter". The picture box opens a breeder list so a sow can
 * be picked. The search button turns each filled-in field into an " and ..." SQL condition. It
 * stores the joined string in the owning frmBirth's WhereStr and closes.
 */
using System;
using System.Windows.Forms;

namespace PigFarm2
{
    public partial class SearchBirth : Form
    { 
        /// <summary>
        /// Supplies CorpID and DeptID for the pig sty subquery and is passed on to BreederList. It
        /// is only set by the constructor that takes a SystemPlus; the parameterless constructor
        /// leaves it null.
        /// </summary>
        private SystemPlus myPlus;
        private string _strValue;
        /// <summary>
        /// Slot a child dialog can fill while this form is its owner; the sow picker's result is
        /// read from here after that dialog closes.
        /// </summary>
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
 
        public SearchBirth()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Use this constructor whenever the breeder picker or the pig sty filter will be used,
        /// since both read myPlus.
        /// </summary>
        public SearchBirth(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }

        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            // The extra condition passed to BreederList limits the list to breeders whose
            // DraneraCodd_Sex is '0'.
            BreederList con = new BreederList(myPlus," and DraneraCodd_Sex = '0' ");
            con.Owner = this;
            con.ShowDialog();
            con.Dispose();
            // Runs only after ShowDialog returns. The text box gets whatever _strValue holds then,
            // so it is blanked or left stale if nothing was written to strValue.
            txtSowEarNumber.Text = _strValue;
        }

        private void SearchBirth_Load(object sender, EventArgs e)
        {
            // Sentinel values: button1_Click skips the date conditions when a picker still holds
            // its MinDate or MaxDate, so untouched pickers do not narrow the search.
            dTPBirthTimeBegin.Value = this.dTPBirthTimeBegin.MinDate;
            dTPBirthTimeEnd.Value = this.dTPBirthTimeEnd.MaxDate;
        }

        /// <summary>
        /// Each text field has single quotes doubled and '=' removed before use. Lower bounds of
        /// count and weight fields are added only when they parse to a non-zero value. Upper bounds
        /// are added whenever the text is numeric.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PigFarm2.SRBirth.SBirthClient sc = new PigFarm2.SRBirth.SBirthClient();
            PigFarm2.SRBirth.Birth model = new PigFarm2.SRBirth.Birth();
            // Starts as a space so every appended condition can begin with " and "; the caller
            // presumably places this after an existing condition.
            string where = " ";
            //分娩时间
            DateTime BirthTimeBegin = dTPBirthTimeBegin.Value;
            // Picking exactly MinDate as the start is indistinguishable from leaving it unset, so
            // no lower date condition is added in that case.
            if (BirthTimeBegin != dTPBirthTimeBegin.MinDate)
            {
                where += " and BirthTime >= '" + BirthTimeBegin.ToString() + "' ";
            }
            DateTime BirthTimeEnd = dTPBirthTimeEnd.Value;
            // Uses "< day after" so every time on the chosen end day is included. An end day D
            // with a time of 15:30 becomes BirthTime < D+1 00:00.
            if (BirthTimeEnd != dTPBirthTimeEnd.MaxDate)
            {
                where += " and BirthTime < '" + BirthTimeEnd.Date.AddDays(1).ToString() + "' ";
            }
            //母猪耳号
            string SowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            // An empty ear number adds nothing; otherwise it matches as a substring via LIKE
            // '%...%'.
            if (SowEarNumber != "")
            {
                where += " and SowEarNumber like '%" + SowEarNumber + "%' ";
            }
            //总产仔数
            string PiggysBegin = txtPiggysBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int intPiggysBegin = 0;
            if (CommonClass.Common.IsNumberic(PiggysBegin))
            {
                intPiggysBegin = int.Parse(PiggysBegin);
            }
            // Example: begin "0" and end "0" give intPiggysBegin 0, so no ">=" is added, but
            // "Piggys <= 0" is. Begin "3" and end "8" add " and Piggys >= 3  and Piggys <= 8 ".
            // The same pattern repeats for each count field below.
            if (intPiggysBegin != 0)
            {
                where += " and Piggys >= " + intPiggysBegin + " ";
            }
            string PiggysEnd = txtPiggysEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int intPiggysEnd = 0;
            if (CommonClass.Common.IsNumberic(PiggysEnd))
            {
                intPiggysEnd = int.Parse(PiggysEnd);
            }
            // Tests the text again instead of the parsed value, so an end of 0 still applies while
            // non-numeric text adds nothing.
            if (CommonClass.Common.IsNumberic(PiggysEnd))
            {
                where += " and Piggys <= " + intPiggysEnd + " ";
            }  
            //活仔数
            string LivePiggysBegin = txtLivePiggysBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int intLivePiggysBegin = 0;
            if (CommonClass.Common.IsNumberic(LivePiggysBegin))
            {
                intLivePiggysBegin = int.Parse(LivePiggysBegin);
            }
            if (intLivePiggysBegin != 0)
            {
                where += " and LivePiggys >= " + intLivePiggysBegin + " ";
            }
            string LivePiggysEnd = txtLivePiggysEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int intLivePiggysEnd = 0;
            if (CommonClass.Common.IsNumberic(LivePiggysEnd))
            {
                intLivePiggysEnd = int.Parse(LivePiggysEnd);
            }
            if (CommonClass.Common.IsNumberic(LivePiggysEnd))
            {
                where += " and LivePiggys <= " + intLivePiggysEnd + " ";
            }
            //活仔重量
            string LivePiggysWeightBegin = txtLivePiggysWeightBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal decLivePiggysWeightBegin = 0;
            // Weight bounds use IsDecimal and decimal.Parse; the decimal is concatenated unquoted
            // into the SQL.
            if (CommonClass.Common.IsDecimal(LivePiggysWeightBegin))
            {
                decLivePiggysWeightBegin = decimal.Parse(LivePiggysWeightBegin);
            }
            if (decLivePiggysWeightBegin != 0)
            {
                where += " and LivePiggysWeight >= " + decLivePiggysWeightBegin + " ";
            }
            string LivePiggysWeightEnd = txtLivePiggysWeightEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal decLivePiggysWeightEnd = 0;
            if (CommonClass.Common.IsDecimal(LivePiggysWeightEnd))
            {
                decLivePiggysWeightEnd = decimal.Parse(LivePiggysWeightEnd);
            }
            if (CommonClass.Common.IsDecimal(LivePiggysWeightEnd))
            {
                where += " and LivePiggysWeight <= " + decLivePiggysWeightEnd + " ";
            }
            //死仔数
            string StillbornPiggysBegin = txtStillbornPiggysBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int intStillbornPiggysBegin = 0;
            if (CommonClass.Common.IsNumberic(StillbornPiggysBegin))
            {
                intStillbornPiggysBegin = int.Parse(StillbornPiggysBegin);
            }
            if (intStillbornPiggysBegin != 0)
            {
                where += " and StillbornPiggys >= " + intStillbornPiggysBegin + " ";
            }
            string StillbornPiggysEnd = txtStillbornPiggysEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int intStillbornPiggysEnd = 0;
            if (CommonClass.Common.IsNumberic(StillbornPiggysEnd))
            {
                intStillbornPiggysEnd = int.Parse(StillbornPiggysEnd);
            }
            if (CommonClass.Common.IsNumberic(StillbornPiggysEnd))
            {
                where += " and StillbornPiggys <= " + intStillbornPiggysEnd + " ";
            } 
            //木乃伊数
            string MummysBegin = txtMummysBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int intMummysBegin = 0;
            if (CommonClass.Common.IsNumberic(MummysBegin))
            {
                intMummysBegin = int.Parse(MummysBegin);
            }
            if (intMummysBegin != 0)
            { 
                where += " and Mummys >= " + intMummysBegin + " ";
            }
            string MummysEnd = txtMummysEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int intMummysEnd = 0;
            if (CommonClass.Common.IsNumberic(MummysEnd))
            {
                intMummysEnd = int.Parse(MummysEnd);
            }
            if (CommonClass.Common.IsNumberic(MummysEnd))
            {
                where += " and Mummys <= " + intMummysEnd + " ";
            }
            //畸形头数
            string DeformitysBegin = txtDeformitysBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int intDeformitysBegin = 0;
            if (CommonClass.Common.IsNumberic(DeformitysBegin))
            {
                intDeformitysBegin = int.Parse(DeformitysBegin);
            }
            if (intDeformitysBegin != 0)
            {
                where += " and Deformitys >= " + intDeformitysBegin + " ";
            }
            string DeformitysEnd = txtDeformitysEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int intDeformitysEnd = 0;
            if (CommonClass.Common.IsNumberic(DeformitysEnd))
            {
                intDeformitysEnd = int.Parse(DeformitysEnd);
            }
            if (CommonClass.Common.IsNumberic(DeformitysEnd))
            {
                where += " and Deformitys <= " + intDeformitysEnd + " ";
            }  
            //弱仔头数
            string WeaksBegin = txtWeaksBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int intWeaksBegin = 0;
            if (CommonClass.Common.IsNumberic(WeaksBegin))
            {
                intWeaksBegin = int.Parse(WeaksBegin);
            }
            if (intWeaksBegin != 0)
            {
                where += " and Weaks >= " + intWeaksBegin + " ";
            }
            string WeaksEnd = txtWeaksEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int intWeaksEnd = 0;
            if (CommonClass.Common.IsNumberic(WeaksEnd))
            {
                intWeaksEnd = int.Parse(WeaksEnd);
            }
            if (CommonClass.Common.IsNumberic(WeaksEnd))
            {
                where += " and Weaks <= " + intWeaksEnd + " ";
            }
            //备注
            string remark = txtremark.Text.ToString().Replace("'", "''").Replace("=", "");
            // Remark is matched as a substring, like the ear number.
            if (remark != "")
            {
                where += " and remark like '%" + remark + "%' ";
            }
            string PigStyNumber = txtPigStyNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (PigStyNumber != "")
            {
                // Restricts pig sty matches to the current CorpID (quoted) and DeptID (unquoted)
                // from myPlus. The IDs found feed an IN clause on PigStyID.
                string sql = "select ID From PigSty Where PigStyNumber Like '%" + PigStyNumber + "%' and CorpID = '" + myPlus.CorpID + "' and DeptID = " + myPlus.DeptID + " ";
                where += " and PigStyID in (" + sql + ") ";
            }
            // The cast throws InvalidCastException unless whoever opened this dialog set Owner to
            // a frmBirth.
            frmBirth frm = (frmBirth)this.Owner;
            frm.WhereStr = where;
            // The result is handed back only through WhereStr. Closing without pressing the button
            // leaves the owner's filter unchanged.
            this.Close();
        }
    }
}
