/*
 * Lets a user add or edit one mating record: the mating date, the sow ear number, the first and
 * second boar ear numbers, a remark and the staff member. Load fills the fields from Dr[0] when a
 * row is given, and loads sow and boar ear-number tables that feed autocomplete and the checks run
 * when an ear-number box loses focus. Picture-box clicks open a BreederList dialog owned by this
 * form, then copy strValue into the matching box. Saving builds a Mating object and runs an insert
 * (Dr null) or an update (Dr given) on a BackgroundWorker, whose completion handler refreshes
 * upForm if there is one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRMating;
using PigFarm2.SRBreeder;
using System.Threading;
using CommonClass;

namespace PigFarm2
{
    public partial class EditMating : Form
    {

        /// <summary>
        /// Sets no record, parent form or SystemPlus, so Dr, upForm and myPlus stay null.
        /// </summary>
        public EditMating()
        {
            InitializeComponent();
        }
        private SystemPlus myPlus;
        private int ID;
        private frmMating upForm;
        /// <summary>
        /// Used by the mating list form: Dr null means a new record, a non-null Dr means Dr[0] is
        /// edited, and _frmMating is refreshed after a successful save.
        /// </summary>
        public EditMating(frmMating _frmMating, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmMating;
            myPlus = _myPlus;
        }
        /// <summary>
        /// Sets a starting sow ear number and no parent form, so completion handlers refresh
        /// nothing and show no success message; Load writes the ear number first, and Dr[0]
        /// replaces it if Dr is given.
        /// </summary>
        public EditMating(SystemPlus _myPlus, DataRow[] _Dr, string _SowEarNumber)
        {
            Dr = _Dr;
            InitializeComponent();
            SowEarNumber = _SowEarNumber;
            myPlus = _myPlus;
        }
        /// <summary>
        /// Only Dr[0] is ever read; its ID column selects the record to update.
        /// </summary>
        private DataRow[] Dr; 
        /// <summary>
        /// Sow ear numbers loaded in Load; txtSowEarNumber_Leave counts matches in it, so it must
        /// be loaded before that box can be left.
        /// </summary>
        private DataTable DtAc; 
        /// <summary>
        /// Boar rows from getBreederTable with arguments 2000 and 1; both boar Leave handlers check
        /// entries against it.
        /// </summary>
        private DataTable DtBoar;

        private string _strValue;

        /// <summary>
        /// Read by the picture-box handlers right after BreederList closes; it keeps its last
        /// value, so a dialog that does not set it refills the box with the previous value.
        /// </summary>
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        DateTime OldTime = DateTime.Today;
        string SowEarNumber;

        #region 母猪耳号选择

        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            string str = dTPMatingTime.Value.ToShortDateString();
            DateTime dt = DateTime.Today;
            if (Common.IsDatetime(str))
            {
                // Keeps the picker's date and swaps in the current time of day; if the date text
                // fails Common.IsDatetime, dt stays at today's midnight.
                dt = DateTime.Parse(DateTime.Parse(str).ToShortDateString() + " " + DateTime.Now.ToLongTimeString());
            }
            string s1 = BalanceSql.SowsToBirth(myPlus.CorpID, myPlus.DeptID, dt);
            string s2 = BalanceSql.SowsToWean(myPlus.CorpID, myPlus.DeptID, dt);
            // Only rows with DraneraCodd_Sex '0' and DraneraCodd_SowStatus '0' are offered; the
            // string starts with "and", so it extends a condition rather than standing alone.
            string strWhere = " and DraneraCodd_Sex = '0' and DraneraCodd_SowStatus = '0'";
            BreederList f1 = new BreederList(myPlus, strWhere);
            f1.Owner = this;
            f1.ShowDialog();
            txtSowEarNumber.Text = _strValue;
        }

        private void pictureBoxBoarEarNumber_Click(object sender, EventArgs e)
        {

            // Offers rows with DraneraCodd_Sex '1' whose DraneraCodd_IsOut is not '1'; the same
            // filter is used for the second boar.
            BreederList f1 = new BreederList(myPlus, " and DraneraCodd_Sex = '1' and Not DraneraCodd_IsOut = '1' ");
            f1.Owner = this;
            f1.ShowDialog();
            txtBoarEarNumber.Text = _strValue;
        }

        private void pictureBoxBoarEarNumber1_Click(object sender, EventArgs e)
        {

            BreederList f1 = new BreederList(myPlus, " and DraneraCodd_Sex = '1' and Not DraneraCodd_IsOut = '1' ");
            f1.Owner = this;
            f1.ShowDialog();
            txtBoarEarNumber1.Text = _strValue;
        }
        #endregion

        /// <summary>
        /// The passed sow ear number is written first, so a non-null Dr overrides it.
        /// </summary>
        private void EditMating_Load(object sender, EventArgs e)
        {

            txtSowEarNumber.Text = SowEarNumber;

            if (Dr != null)
            {

                // Parsing twice drops the stored time of day, leaving only the date in the picker.
                dTPMatingTime.Value = DateTime.Parse(DateTime.Parse(Dr[0]["MatingTime"].ToString()).ToShortDateString());
                txtSowEarNumber.Text = Dr[0]["SowEarNumber"].ToString();
                txtBoarEarNumber.Text = Dr[0]["BoarEarNumber"].ToString();
                txtBoarEarNumber1.Text = Dr[0]["BoarEarNumber1"].ToString();
                txtremark.Text = Dr[0]["remark"].ToString();
                txtBreedingStaff.Text = Dr[0]["BreedingStaff"].ToString();
            }
            DateTime dt = DateTime.Today;
            string s1 = BalanceSql.SowsToBirth(myPlus.CorpID, myPlus.DeptID, dt);
            string s2 = BalanceSql.SowsToWean(myPlus.CorpID, myPlus.DeptID, dt);
            string str = " and DraneraCodd_Sex = '0' and EarNumber Not in (" + s1 + ") and EarNumber Not in (" + s2 + ") and Not DraneraCodd_IsOut = '1' "; ;
            SBreederClient _Breeder = new SBreederClient();

            // Cleared before refilling so a repeated Load does not add duplicate suggestions.
            acSow.Clear();
            DtAc = _Breeder.GetBreederEarNumberTable(myPlus.CorpID, myPlus.DeptID, "0").Tables[0];
            for (int i = 0; i < DtAc.Rows.Count; i++)
            {
                string EarNumber = DtAc.Rows[i]["EarNumber"].ToString();
                acSow.Add(EarNumber);
            }
            string strBoar = " and DraneraCodd_Sex = '1' and Not DraneraCodd_IsOut = '1' ";
            DtBoar = _Breeder.getBreederTable(myPlus.CorpID, myPlus.DeptID, strBoar, 2000, 1).Tables[0];
            acBoar.Clear();
            for (int i = 0; i < DtBoar.Rows.Count; i++)
            {
                string EarNumber = DtBoar.Rows[i]["EarNumber"].ToString();
                acBoar.Add(EarNumber);
            }
            // One client serves both table fetches and is closed only after both finish.
            _Breeder.Close();
        }
        /// <summary>
        /// Checks the sow and first boar before any service call and returns with focus on the
        /// empty box; the second boar, remark and staff may be empty.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            //MatingSave
            Mating _Mating = new Mating();
            string strMatingTime = dTPMatingTime.Value.ToShortDateString();
            DateTime? MatingTime = null;
            if (Common.IsDatetime(strMatingTime))
            {
                // Uses the short time pattern, unlike the long pattern used in the sow picker.
                MatingTime = DateTime.Parse(DateTime.Parse(strMatingTime).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }
            _Mating.MatingTime = MatingTime;

            // Every text field has single quotes doubled and '=' removed before it is stored.
            string SowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            _Mating.SowEarNumber = SowEarNumber;
            // Tested after cleaning, so a box holding only "==" counts as empty and is rejected.
            if (SowEarNumber == "")
            {
                MessageBox.Show("请输入母猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtSowEarNumber.Focus();
                return;
            }
            string BoarEarNumber = txtBoarEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            _Mating.BoarEarNumber = BoarEarNumber;


            if (BoarEarNumber == "")
            {
                MessageBox.Show("请输入首配公猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtBoarEarNumber.Focus();
                return;
            }
            string BoarEarNumber1 = txtBoarEarNumber1.Text.ToString().Replace("'", "''").Replace("=", "");
            _Mating.BoarEarNumber1 = BoarEarNumber1;

            string remark = txtremark.Text.ToString().Replace("'", "''").Replace("=", "");
            _Mating.remark = remark;

            string BreedingStaff = txtBreedingStaff.Text.ToString().Replace("'", "''").Replace("=", "");
            _Mating.BreedingStaff = BreedingStaff;


            // Both branches use the same progress and completion wiring and differ only in the
            // DoWork and completion handlers.
            if (Dr == null)
            {
                ProgressForm progress = new ProgressForm();
                progress.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged += new ProgressChangedEventHandler(progress.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                // Handlers run in the order added, so InsertCompleted runs before the progress
                // form's OnProcessCompleted.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progress.OnProcessCompleted);
                worker.RunWorkerAsync(_Mating);
            }

            else
            {
                // Stored in the field because SaveUpdate passes this ID, not _Mating.ID, to the
                // service.
                ID = int.Parse(Dr[0]["ID"].ToString());
                _Mating.ID = ID;

                ProgressForm progress = new ProgressForm();
                progress.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged += new ProgressChangedEventHandler(progress.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progress.OnProcessCompleted);
                worker.RunWorkerAsync(_Mating);
            }
        }


        #region 进程处理
        /// <summary>
        /// Shared by the save paths and the DoWork handlers, which report progress and cancel
        /// through this field.
        /// </summary>
        private BackgroundWorker worker = null;

        /// <summary>
        /// Runs on the worker thread; fields this form does not collect are sent as 0 or null, and
        /// an empty result string means success.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            Mating arg = e.Argument as Mating;
            SRMating.SMatingClient _SMating = new global::PigFarm2.SRMating.SMatingClient();
            string strResult = _SMating.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, 0, arg.MatingTime, arg.SowEarNumber, arg.BoarEarNumber, arg.BoarEarNumber1, null, null, null, null, null, null, arg.remark, arg.BreedingStaff,0);
            _SMating.Close();


            if (strResult != "")
            {
                MessageBox.Show(strResult, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // CancelAsync sets CancellationPending, so e.Cancel is set and InsertCompleted
                // sees Cancelled and returns without refreshing.
                if (worker.IsBusy) worker.CancelAsync();
                if (worker.CancellationPending) e.Cancel = true;
            }
            else
            {
                // Reports 100 and pauses 500 ms so the progress form can show completion before
                // the worker ends.
                this.worker.ReportProgress(100, strResult);
                Thread.Sleep(500);
                // Set from the worker thread; InsertCompleted then calls DataBind on the UI
                // thread.
                if (upForm != null)
                    upForm.DataChanged = true;
            }
        }

        /// <summary>
        /// A thrown error shows a generic warning, a cancelled save does nothing because the
        /// service message was already shown, and success refreshes upForm if present.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else if (upForm != null)
            {
                upForm.DataBind();
                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Sends the Mating object's own values for PigStyID, the event dates and WeanMatingDays,
        /// which this form never assigns; an empty result means success, as in SaveInsert.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            Mating _Mating = e.Argument as Mating;
            SRMating.SMatingClient _SMating = new global::PigFarm2.SRMating.SMatingClient();
            string strResult = _SMating.Updates(myPlus.StaffID, ID,myPlus.CorpID
                , myPlus.DeptID, _Mating.PigStyID
                , _Mating.MatingTime, _Mating.SowEarNumber
                , _Mating.BoarEarNumber
                , _Mating.BoarEarNumber1
                , _Mating.ExpectedBirthDate
                , _Mating.BackloveTime
                , _Mating.NonpregnantTime
                , _Mating.AbortionTime
                , _Mating.BirthTime
                , _Mating.WeanTime
                , _Mating.remark, _Mating.BreedingStaff,_Mating.WeanMatingDays);
            _SMating.Close();


            if (strResult != "")
            {
                MessageBox.Show(strResult, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (worker.IsBusy) worker.CancelAsync();
                if (worker.CancellationPending) e.Cancel = true;
            }
            else
            {
                this.worker.ReportProgress(100, strResult);
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Sets DataChanged before DataBind, since SaveUpdate does not set it on success.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else if (upForm != null)
            {
                upForm.DataChanged = true;
                upForm.DataBind();
                MessageBox.Show("编辑完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #endregion



        #region 母猪AutoComplete
        /// <summary>
        /// Filled in Load and attached on Enter.
        /// </summary>
        AutoCompleteStringCollection acSow = new AutoCompleteStringCollection();
        private void txtSowEarNumber_Enter(object sender, EventArgs e)
        {
            txtSowEarNumber.AutoCompleteCustomSource = acSow;
        }

        /// <summary>
        /// Splits on commas and checks each part against DtAc, stopping at the first ear number
        /// with no match; for "A,B" with B unknown, the warning names B. Empty text is not checked.
        /// </summary>
        private void txtSowEarNumber_Leave(object sender, EventArgs e)
        {
            string s1 = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (s1 != "")
            {
                string[] strarr = s1.Split(',');
                for (int i = 0; i < strarr.Length; i++)
                {
                    int num1 = int.Parse(DtAc.Compute("Count(ID)", " EarNumber = '" + strarr[i] + "'").ToString());
                    if (num1 == 0)
                    {
                        MessageBox.Show("耳号" + strarr[i] + "不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtSowEarNumber.Focus();
                        return;
                    }
                }
            }
        }
        #endregion

        #region 公猪AutoComplete
        AutoCompleteStringCollection acBoar = new AutoCompleteStringCollection();
        private void txtBoarEarNumber_Enter(object sender, EventArgs e)
        {
            txtBoarEarNumber.AutoCompleteCustomSource = acBoar;
        }

        /// <summary>
        /// Has no empty-text guard, so an empty box counts zero matches and shows the warning.
        /// </summary>
        private void txtBoarEarNumber_Leave(object sender, EventArgs e)
        {
            string s1 = txtBoarEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            int num1 = int.Parse(DtBoar.Compute("Count(ID)", " EarNumber = '" + s1 + "'").ToString());
            if (num1 == 0)
            {
                MessageBox.Show("公猪耳号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBoarEarNumber.Focus();
                return;
            }
        }

        private void txtBoarEarNumber1_Enter(object sender, EventArgs e)
        {
            txtBoarEarNumber1.AutoCompleteCustomSource = acBoar;
        }

        /// <summary>
        /// Unlike the first boar, an empty box is accepted without a check.
        /// </summary>
        private void txtBoarEarNumber1_Leave(object sender, EventArgs e)
        {
            string s1 = txtBoarEarNumber1.Text.ToString().Replace("'", "''").Replace("=", "");
            if (s1 != "")
            {
                int num1 = int.Parse(DtBoar.Compute("Count(ID)", " EarNumber = '" + s1 + "'").ToString());
                if (num1 == 0)
                {
                    MessageBox.Show("公猪耳号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBoarEarNumber1.Focus();
                    return;
                }
            }
        }



        #endregion

        private void dTPMatingTime_Leave(object sender, EventArgs e)
        {
        }
    }
}
