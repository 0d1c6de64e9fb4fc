/*
 * Edits one boar check record, either adding a new one or updating an existing one, depending on
 * whether a DataRow array was passed in. On load it fills the inputs from the first row, if there
 * is one, and fetches the breeder list filtered to sex '1'. That list feeds both ear-number
 * autocomplete and the check run when the ear-number box loses focus. Saving builds a BoarCheck
 * from the inputs and hands it to a BackgroundWorker that calls the insert or update service while
 * a ProgressForm shows. The matching completion handler then rebinds the parent list form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using PigFarm2;
using PigFarm2.SRBoarCheck;
using CommonClass;

namespace PigFarm2
{
    public partial class EditBoarCheck : Form
    {
        /// <summary>
        /// A new worker is created for each save, and this field is replaced each time. SaveInsert
        /// and SaveUpdate read it, not the sender, to report progress and flag cancellation.
        /// </summary>
        BackgroundWorker worker = null;
        private SystemPlus myPlus = null;
        /// <summary>
        /// Set from the row's ID just before an update starts; SaveUpdate sends this field rather
        /// than the copy stored on the BoarCheck.
        /// </summary>
        private int ID;
        private frmBoarCheck upForm;
        /// <summary>
        /// Null means insert mode; otherwise only the first row is read, both for its field values
        /// and for its ID.
        /// </summary>
        DataRow[] Dr;
        /// <summary>
        /// Stays null until Load's service call succeeds; txtEarNumber_Leave queries it, so it must
        /// be filled before the ear-number box is left.
        /// </summary>
        public DataTable DtBoar;
        private string _strValue;
        /// <summary>
        /// Other forms can write the picked ear number here; pictureBoxEarNumber_Click copies it
        /// into the text box after the dialog closes.
        /// </summary>
        public string strValue
        {
            set { _strValue = value; }

            get { return _strValue; }
        }

        /// <summary>
        /// Holds every ear number from DtBoar; it is attached to the text box on each Enter.
        /// </summary>
        public AutoCompleteStringCollection acBoar = new AutoCompleteStringCollection();
        public EditBoarCheck()
        {
            InitializeComponent();
        }
        public EditBoarCheck(frmBoarCheck _frmBoarCheck, SystemPlus _myPlus, DataRow[] _Dr)
        {
            this.Dr = _Dr;
            InitializeComponent();
            this.upForm = _frmBoarCheck;
            this.myPlus = _myPlus;
        }

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            // Opens the picker modally with the same sex filter Load uses, and makes this form its
            // owner.
            BreederList frm = new BreederList(this.myPlus, " and DraneraCodd_Sex = '1' ");
            frm.Owner = this;
            frm.ShowDialog();
            // Runs only after the modal dialog closes. If nothing was written to strValue, the
            // previous value is used again, or null, which empties the box.
            this.txtEarNumber.Text = this._strValue;
        }

        private void EditBoarCheck_Load(object sender, EventArgs e)
        {
            if (Dr != null)
            {
                // DBNull is not null, so an empty database value still gets here. The IsDatetime
                // check on its string then decides whether the picker keeps its default.
                if (Dr[0]["CheckTime"] != null)
                {
                    string str1 = Dr[0]["CheckTime"].ToString();
                    if (CommonClass.Common.IsDatetime(str1))
                    {
                        this.dTPCheckTime.Value = DateTime.Parse(Dr[0]["CheckTime"].ToString());
                    }
                }
                txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                txtSemenPick.Text = Dr[0]["SemenPick"].ToString();
                txtSemenLooks.Text = Dr[0]["SemenLooks"].ToString();
                txtSemenDensity.Text = Dr[0]["SemenDensity"].ToString();
                txtSemenLive.Text = Dr[0]["SemenLive"].ToString();
                txtSemenDeformity.Text = Dr[0]["SemenDeformity"].ToString();
            }

            string stCheck = "  and DraneraCodd_Sex = '1'  ";

            SRBreeder.SBreederClient myServer = new SRBreeder.SBreederClient();
            try
            {
                // If the call fails, the channel is aborted and the exception is rethrown, so Load
                // ends early and DtBoar and acBoar stay unfilled.
                DtBoar = myServer.getBreederTable(myPlus.CorpID, myPlus.DeptID, stCheck, 5000, 1).Tables[0];
                myServer.Close();
            }
            catch
            {
                myServer.Abort();
                throw;
            }

            // Clearing first keeps a repeated Load from adding each ear number twice.
            acBoar.Clear();

            for (int i = 0; i < DtBoar.Rows.Count; i++)
            {

                acBoar.Add(DtBoar.Rows[i]["Earnumber"].ToString());

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Ignores clicks while a save is still running, so one click starts at most one
            // service call.
            if (worker != null && worker.IsBusy) return;
            BoarCheck mData = new BoarCheck();

            string stCheckTime = this.dTPCheckTime.Value.ToShortDateString();
            if (CommonClass.Common.IsDatetime(stCheckTime))
            {
                // Keeps only the day from the picker and attaches the current time of day, so a
                // record saved in the afternoon for an earlier day gets that day at the afternoon
                // clock time.
                mData.CheckTime = DateTime.Parse(DateTime.Parse(stCheckTime).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }

            // Doubles single quotes and strips '=', the same cleaning txtEarNumber_Leave applies
            // before building its filter.
            string stEarNumber = this.txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            mData.EarNumber = stEarNumber;

            string stSemenPick = this.txtSemenPick.Text.ToString().Replace("'", "''").Replace("=", "");
            // Empty or non-numeric input is saved as 0 rather than rejected; the four fields below
            // follow the same rule.
            decimal deSemenPick = 0;
            if (CommonClass.Common.IsDecimal(stSemenPick))
            {
                deSemenPick = decimal.Parse(stSemenPick);
            }
            mData.SemenPick = deSemenPick;

            string stSemenLooks = this.txtSemenLooks.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal deSemenLooks = 0;
            if (CommonClass.Common.IsDecimal(stSemenLooks))
            {
                deSemenLooks = decimal.Parse(stSemenLooks);
            }
            mData.SemenLooks = deSemenLooks;

            string stSemenDensity = this.txtSemenDensity.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal deSemenDensity = 0;
            if (CommonClass.Common.IsDecimal(stSemenDensity))
            {
                deSemenDensity = decimal.Parse(stSemenDensity);
            }
            mData.SemenDensity = deSemenDensity;

            string stSemenLive = this.txtSemenLive.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal deSemenLive = 0;
            if (CommonClass.Common.IsDecimal(stSemenLive))
            {
                deSemenLive = decimal.Parse(stSemenLive);
            }
            mData.SemenLive = deSemenLive;

            string stSemenDeformity = this.txtSemenDeformity.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal deSemenDeformity = 0;
            if (CommonClass.Common.IsDecimal(stSemenDeformity))
            {
                deSemenDeformity = decimal.Parse(stSemenDeformity);
            }
            mData.SemenDeformity = deSemenDeformity;


            // No source row means a new record; otherwise the record with the row's ID is updated.
            if (this.Dr == null)
            {
                ProgressForm pf = new ProgressForm();
                pf.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged +=
                 new ProgressChangedEventHandler(pf.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                // Handlers run in the order added, so InsertCompleted runs before the progress
                // form is told the work ended.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pf.OnProcessCompleted);
                worker.RunWorkerAsync(mData);
            }
            else
            {

                // int.Parse throws if the row's ID is empty or not an integer, and then no save
                // starts.
                ID = int.Parse(this.Dr[0]["ID"].ToString());
                mData.ID = ID;

                ProgressForm pf = new ProgressForm();
                pf.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged +=
                 new ProgressChangedEventHandler(pf.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pf.OnProcessCompleted);

                worker.RunWorkerAsync(mData);


            }
        }
        /// <summary>
        /// Runs on the worker thread. An empty string from the service means success; any other
        /// string is shown to the user and marks the run as cancelled. Inside DoWork IsBusy is
        /// true, so CancelAsync sets CancellationPending and e.Cancel follows, which makes
        /// InsertCompleted return silently.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            BoarCheck myData = e.Argument as BoarCheck;
            SRBoarCheck.SBoarCheckClient myServer = new SRBoarCheck.SBoarCheckClient();

            string ss;
            try
            {
                ss = myServer.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, myData.CheckTime, myData.EarNumber, myData.SemenPick, myData.SemenLooks, myData.SemenDensity, myData.SemenLive, myData.SemenDeformity);


                myServer.Close();
            }
            catch
            {
                myServer.Abort();
                // The rethrown exception reaches InsertCompleted as e.Error.
                throw;
            }

            if (ss != "")
            {
                System.Windows.Forms.MessageBox.Show(ss, "提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                worker.ReportProgress(100, ss);
                // Holds the worker for half a second after reporting 100 before completion fires.
                System.Threading.Thread.Sleep(500);
            }
        }
        /// <summary>
        /// Error is tested before Cancelled, so a failed call always shows the configuration
        /// message; a service-refused save shows nothing more here.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("软件配置错误！", "猪场商务平台", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                // With the parameterless constructor upForm is null, so neither the refresh nor
                // the success message happens.
                if (this.upForm != null)
                {
                    this.upForm.DataBind();
                    System.Windows.Forms.MessageBox.Show("添加完成！", "猪场商务平台", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
        }


        /// <summary>
        /// Follows the same success, refusal and failure rules as SaveInsert, but calls Updates
        /// with this.ID.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            BoarCheck myData = e.Argument as BoarCheck;
            SRBoarCheck.SBoarCheckClient myServer = new SRBoarCheck.SBoarCheckClient();

            string ss;
            try
            {
                ss = myServer.Updates(myPlus.StaffID, this.ID, myPlus.CorpID, myPlus.DeptID, myData.CheckTime, myData.EarNumber, myData.SemenPick, myData.SemenLooks, myData.SemenDensity, myData.SemenLive, myData.SemenDeformity);
                myServer.Close();
            }
            catch
            {
                myServer.Abort();
                throw;
            }

            if (ss != "")
            {
                System.Windows.Forms.MessageBox.Show(ss, "提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                worker.ReportProgress(100, ss);
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Same outcome order as InsertCompleted, with the update-finished message on success.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("软件配置错误！", "猪场商务平台", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                if (this.upForm != null)
                {
                    this.upForm.DataBind();
                    System.Windows.Forms.MessageBox.Show("更新完成！", "猪场商务平台", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }

            }
        }

        private void dTPCheckTime_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtEarNumber_Enter(object sender, EventArgs e)
        {
            // Attaching the list on each Enter picks up whatever Load last put into acBoar.
            this.txtEarNumber.AutoCompleteCustomSource = acBoar;
        }

        private void txtEarNumber_Leave(object sender, EventArgs e)
        {
            string strSW = this.txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            // Counts DtBoar rows whose EarNumber equals the cleaned text; the doubled quotes keep
            // the filter literal valid, so O'1 becomes 'O''1'. An empty box also counts 0 and is
            // rejected.
            int Num = int.Parse(this.DtBoar.Compute("Count(ID)", " EarNumber = '" + strSW + "'").ToString());

            if (Num == 0)
            {
                MessageBox.Show("公猪耳号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning focus keeps the user in the box until an ear number from DtBoar is
                // entered.
                this.txtEarNumber.Focus();
            }
        }
    }
}
