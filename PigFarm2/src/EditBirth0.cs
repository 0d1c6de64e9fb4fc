/*
 * Edits an opening birth record for one sow. On load it fills the form from the first of the
 * passed data rows, or leaves it blank when no rows are passed. Saving checks the ear numbers,
 * turns each text box into a number (0 when not numeric) and hands a Birth object to a
 * BackgroundWorker. The worker calls the SBirthClient service's Inserts or Updates depending on
 * whether rows were passed, treats an empty result string as success, and the completed handler
 * closes the form only then. The total litter box is recomputed from the count boxes on every
 * edit, and the two picture-box pickers open a modal BreederList and copy strValue back into an
 * ear-number box after it closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using PigFarm2.SRBirth;
using CommonClass;

namespace PigFarm2
{
    public partial class EditBirth0 : Form
    {
        #region 成员变量
        /// <summary>
        /// Session context; its StaffID, CorpID and DeptID are sent with every insert or update,
        /// and CorpID and DeptID also shape the sow picker's filter.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Record key, copied from Dr[0]["ID"] only on the update path.
        /// </summary>
        private int ID;
        /// <summary>
        /// Shown in the sow box on load; with that box read-only and its picker hidden, this is the
        /// value the save sends as SowEarNumber.
        /// </summary>
        private string EarNumber;
        /// <summary>
        /// Parent form; the completed handlers close this form after a successful save only when it
        /// is not null.
        /// </summary>
        private EditBreeder0 upForm;
        /// <summary>
        /// Rows of the record being edited, of which only Dr[0] is read; null selects the insert
        /// path on save, non-null the update path.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Return channel for the picker dialogs: after BreederList.ShowDialog returns, the click
        /// handlers copy whatever this holds into the matching ear-number box, including a value
        /// left from an earlier pick.
        /// </summary>
        private string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// Single worker shared by the save button and the DoWork handlers; the button refuses a
        /// second save while it is busy, and SaveInsert and SaveUpdate read it to cancel.
        /// </summary>
        private BackgroundWorker worker = null;
        /// <summary>
        /// Parameterless constructor: Dr, myPlus and EarNumber stay unset, so Dr is null and a save
        /// would take the insert path.
        /// </summary>
        public EditBirth0()
        {
            InitializeComponent();
        }
        /// <summary>
        /// All fields are set here before Load runs, because Load reads Dr and EarNumber.
        /// </summary>
        public EditBirth0(EditBreeder0 _EditBreeder0, SystemPlus _myPlus, DataRow[] _Dr, string _EarNumber)
        {
            Dr = _Dr;// 为空表示新增
            InitializeComponent();
            upForm = _EditBreeder0;
            myPlus = _myPlus;
            EarNumber = _EarNumber;
        }
        #endregion

        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            //脚本字符串
            string dtdate = dTPBirthTime.Value.ToShortDateString();
            // Falls back to today when the birth picker's short date string is not accepted by
            // IsDatetime.
            DateTime date = System.DateTime.Today;
            if (CommonClass.Common.IsDatetime(dtdate))
            {
                // Round-tripping through ToShortDateString drops the time of day, so the date
                // passed on is midnight of the chosen day.
                date = DateTime.Parse(DateTime.Parse(dtdate).ToShortDateString());
            }
            // The filter is passed to BreederList as extra conditions: it keeps DraneraCodd_Sex
            // '0' and leaves out every ear number returned by BalanceSql.SowsBalanced for this
            // corporation, department and date.
            BreederList _SelectForm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' and EarNumber not in (" + BalanceSql.SowsBalanced(myPlus.CorpID, myPlus.DeptID, date) + ") ");
            _SelectForm.Owner = this;
            _SelectForm.ShowDialog();
            // ShowDialog blocks until the picker closes, so _strValue is read only after the
            // dialog has had its chance to set strValue.
            txtSowEarNumber.Text = _strValue;
        }

        private void EditBirth0_Load(object sender, EventArgs e)
        {
            // Hiding the picker fixes the sow to EarNumber, since the text box is read-only as
            // well.
            pictureBoxSowEarNumber.Visible = false;
            txtSowEarNumber.Text = EarNumber;
            // BirthTime must hold a parsable date or DateTime.Parse throws. Load fills txtPiggys
            // before the count boxes, and each count box's TextChanged reruns autoPiggys, so the
            // total shown ends as the sum of the counts rather than the stored Piggys value.
            if (Dr != null)
            {
                //分娩日期
                dTPBirthTime.Value = DateTime.Parse(DateTime.Parse(Dr[0]["BirthTime"].ToString()).ToShortDateString());
                //断奶日期
                if (Dr[0]["WeanTime"] != null)
                {
                    // DBNull converts to an empty string, so this test skips a missing wean date
                    // and leaves the picker at its current value.
                    if (Dr[0]["WeanTime"].ToString() != "")
                    {
                        dTPWeanTime.Value = DateTime.Parse(DateTime.Parse(Dr[0]["WeanTime"].ToString()).ToShortDateString());
                    }
                }
                //断奶头数
                txtWeans.Text = Dr[0]["Weans"].ToString();
                //断奶重量
                txtWeanWeight.Text = Dr[0]["WeanWeight"].ToString();
                //配种公猪
                txtBoarEarNumber.Text = Dr[0]["BoarEarNumber"].ToString();
                //总产仔数
                txtPiggys.Text = Dr[0]["Piggys"].ToString();
                //活仔数
                txtLivePiggys.Text = Dr[0]["LivePiggys"].ToString();
                //活仔重量
                txtLivePiggysWeight.Text = Dr[0]["LivePiggysWeight"].ToString();
                //死仔头数
                txtStillbornPiggys.Text = Dr[0]["StillbornPiggys"].ToString();
                //木乃伊头数
                txtMummys.Text = Dr[0]["Mummys"].ToString();
                //畸形头数
                txtDeformitys.Text = Dr[0]["Deformitys"].ToString();
                //弱仔头数
                txtWeaks.Text = Dr[0]["Weaks"].ToString();
                //备注
                txtremark.Text = Dr[0]["remark"].ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Ignores clicks while a previous save is still running, so at most one service call
            // is in flight for this form.
            if (worker != null && worker.IsBusy) return;
            Birth myBirth = new Birth();
            //分娩日期
            string dtdateBirthTime = dTPBirthTime.Value.ToShortDateString();
            // Stays null if the short date text is not accepted by IsDatetime; otherwise it holds
            // the date with its time part dropped.
            DateTime? dateBirthTime = null;
            if (CommonClass.Common.IsDatetime(dtdateBirthTime))
            {
                dateBirthTime = DateTime.Parse(DateTime.Parse(dtdateBirthTime).ToShortDateString());
            }
            myBirth.BirthTime = dateBirthTime;
            //母猪耳号
            string SowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            // Every text field passes through the same cleaning: single quotes are doubled and '='
            // is removed, so A'1=2 becomes A''12.
            myBirth.SowEarNumber = SowEarNumber;
            // Both ear numbers are required, the sow checked first; an empty one shows a prompt,
            // moves focus and ends the click without saving.
            if (SowEarNumber == "")
            {
                MessageBox.Show("请输入母猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtSowEarNumber.Focus();
            }
            else
            {
                //配种公猪
                string BoarEarNumber = txtBoarEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
                myBirth.BoarEarNumber = BoarEarNumber;
                if (BoarEarNumber == "")
                {
                    MessageBox.Show("请输入配种公猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtBoarEarNumber.Focus();
                }
                else
                {
                    //断奶日期
                    string dtdateWeanTime = dTPWeanTime.Value.ToShortDateString();
                    DateTime? dateWeanTime = null;
                    // When the not-yet-weaned box is ticked, WeanTime is left unassigned on
                    // myBirth, whatever the wean picker shows.
                    if (!cbWean.Checked)
                    {
                        if (CommonClass.Common.IsDatetime(dtdateWeanTime))
                        {
                            dateWeanTime = DateTime.Parse(DateTime.Parse(dtdateWeanTime).ToShortDateString());
                        }
                        myBirth.WeanTime = dateWeanTime;
                    }
                    //断奶头数
                    string Weans = txtWeans.Text.ToString().Replace("'", "''").Replace("=", "");
                    // Counts default to 0 when blank or not numeric; numeric text is parsed as
                    // decimal and cast to int, which truncates toward zero, so 3.7 becomes 3 and
                    // -2.5 becomes -2.
                    int valWeans = 0;
                    if (CommonClass.Common.IsDecimal(Weans))
                    {
                        valWeans = (int)decimal.Parse(Weans);
                    }
                    myBirth.Weans = valWeans;
                    //断奶重量
                    string WeanWeight = txtWeanWeight.Text.ToString().Replace("'", "''").Replace("=", "");
                    // Weights keep their fractional part; non-numeric text gives 0.
                    decimal valWeanWeight = 0;
                    if (CommonClass.Common.IsDecimal(WeanWeight))
                    {
                        valWeanWeight = decimal.Parse(WeanWeight);
                    }
                    myBirth.WeanWeight = valWeanWeight;
                    //总产仔数
                    string Piggys = txtPiggys.Text.ToString().Replace("'", "''").Replace("=", "");
                    // Read from the read-only total box, which autoPiggys keeps equal to the sum
                    // of the five count boxes.
                    int valPiggys = 0;
                    if (CommonClass.Common.IsDecimal(Piggys))
                    {
                        valPiggys = (int)decimal.Parse(Piggys);
                    }
                    myBirth.Piggys = valPiggys;
                    //活仔数
                    string LivePiggys = txtLivePiggys.Text.ToString().Replace("'", "''").Replace("=", "");
                    int valLivePiggys = 0;
                    if (CommonClass.Common.IsDecimal(LivePiggys))
                    {
                        valLivePiggys = (int)decimal.Parse(LivePiggys);
                    }
                    myBirth.LivePiggys = valLivePiggys;
                    //活仔重量
                    string LivePiggysWeight = txtLivePiggysWeight.Text.ToString().Replace("'", "''").Replace("=", "");
                    decimal valLivePiggysWeight = 0;
                    if (CommonClass.Common.IsDecimal(LivePiggysWeight))
                    {
                        valLivePiggysWeight = decimal.Parse(LivePiggysWeight);
                    }
                    myBirth.LivePiggysWeight = valLivePiggysWeight;
                    //死仔头数
                    string StillbornPiggys = txtStillbornPiggys.Text.ToString().Replace("'", "''").Replace("=", "");
                    int valStillbornPiggys = 0;
                    if (CommonClass.Common.IsDecimal(StillbornPiggys))
                    {
                        valStillbornPiggys = (int)decimal.Parse(StillbornPiggys);
                    }
                    myBirth.StillbornPiggys = valStillbornPiggys;
                    //木乃伊头数
                    string Mummys = txtMummys.Text.ToString().Replace("'", "''").Replace("=", "");
                    int valMummys = 0;
                    if (CommonClass.Common.IsDecimal(Mummys))
                    {
                        valMummys = (int)decimal.Parse(Mummys);
                    }
                    myBirth.Mummys = valMummys;
                    //畸形头数
                    string Deformitys = txtDeformitys.Text.ToString().Replace("'", "''").Replace("=", "");
                    int valDeformitys = 0;
                    if (CommonClass.Common.IsDecimal(Deformitys))
                    {
                        valDeformitys = (int)decimal.Parse(Deformitys);
                    }
                    myBirth.Deformitys = valDeformitys;
                    //弱仔头数
                    string Weaks = txtWeaks.Text.ToString().Replace("'", "''").Replace("=", "");
                    int valWeaks = 0;
                    if (CommonClass.Common.IsDecimal(Weaks))
                    {
                        valWeaks = (int)decimal.Parse(Weaks);
                    }
                    myBirth.Weaks = valWeaks;
                    //备注
                    string remark = txtremark.Text.ToString().Replace("'", "''").Replace("=", "");
                    myBirth.remark = remark;
                    //保存操作
                    if (Dr == null)
                    {
                        // 保存进度条
                        ProgressForm _ProgressForm = new ProgressForm();
                        // The progress form is subscribed to the worker's ProgressChanged and
                        // RunWorkerCompleted events, so it follows this save and ends with it.
                        _ProgressForm.Show();
                        // 新增
                        worker = new BackgroundWorker();
                        // 设置属性
                        worker.WorkerReportsProgress = true;
                        worker.WorkerSupportsCancellation = true;
                        // 绑定方法
                        worker.DoWork += new DoWorkEventHandler(SaveInsert);
                        worker.ProgressChanged += new ProgressChangedEventHandler(_ProgressForm.OnProgressChanged);
                        // InsertCompleted is attached before the progress form's handler, so on
                        // completion it runs first.
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_ProgressForm.OnProcessCompleted);
                        // myBirth reaches SaveInsert as e.Argument; this call returns at once and
                        // the save continues on a thread-pool thread.
                        worker.RunWorkerAsync(myBirth);
                    }
                    else
                    {
                        //ID
                        ID = int.Parse(Dr[0]["ID"].ToString());
                        // The stored per-record values below are copied unchanged from Dr[0], so
                        // the update writes them back as they were; int.Parse and decimal.Parse
                        // throw if any of these columns is empty or not numeric.
                        myBirth.ID = ID;
                        //分娩肚次
                        myBirth.BirthTimes = int.Parse(Dr[0]["BirthTimes"].ToString());
                        //对应配种编号
                        myBirth.MatingID = int.Parse(Dr[0]["MatingID"].ToString());
                        //在群母统计
                        myBirth.Sows = int.Parse(Dr[0]["Sows"].ToString());
                        //在群公统计
                        myBirth.Boars = int.Parse(Dr[0]["Boars"].ToString());
                        //在群后备统计
                        myBirth.Breeders = decimal.Parse(Dr[0]["Breeders"].ToString());
                        //出栏猪统计
                        myBirth.Meats = int.Parse(Dr[0]["Meats"].ToString());
                        //寄出猪统计
                        myBirth.Fosters = int.Parse(Dr[0]["Fosters"].ToString());
                        //配种断奶天数
                        myBirth.MatingWeanDays = int.Parse(Dr[0]["MatingWeanDays"].ToString());
                        //分娩产奶数
                        myBirth.MilkPerformance = int.Parse(Dr[0]["MilkPerformance"].ToString());
                        // 保存进度条
                        ProgressForm _ProgressForm = new ProgressForm();
                        _ProgressForm.Show();
                        // 修改
                        worker = new BackgroundWorker();
                        // 设置属性
                        worker.WorkerReportsProgress = true;
                        worker.WorkerSupportsCancellation = true;
                        // 绑定方法
                        worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                        worker.ProgressChanged += new ProgressChangedEventHandler(_ProgressForm.OnProgressChanged);
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_ProgressForm.OnProcessCompleted);
                        // Same wiring as the insert path, but with SaveUpdate and UpdateCompleted.
                        worker.RunWorkerAsync(myBirth);
                    }
                }
            }
        }

        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            // Birth object built by button1_Click and passed through RunWorkerAsync.
            Birth myBirth = e.Argument as Birth;
            //新增
            PigFarm2.SRBirth.SBirthClient BirthClient = new PigFarm2.SRBirth.SBirthClient();
            string Result;
            // The client is closed in finally so the connection is released even if Inserts
            // throws; such an exception then reaches InsertCompleted as e.Error.
            try
            {
                // Apart from the form values and session ids, this call passes fixed literals: 1
                // where Updates passes BirthTimes, and 0 where Updates passes the carried-over
                // statistics.
                Result = BirthClient.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, myBirth.BirthTime, 0, myBirth.SowEarNumber, myBirth.BoarEarNumber, 1, myBirth.Piggys, myBirth.LivePiggys, myBirth.LivePiggysWeight, myBirth.StillbornPiggys, myBirth.Mummys, myBirth.Deformitys, myBirth.Weaks, myBirth.remark, myBirth.WeanTime, myBirth.Weans, myBirth.WeanWeight, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            }
            finally
            {
                //关闭连接
                BirthClient.Close();
            }
            // An empty result string means the service accepted the record; any other text is
            // shown to the user as the message.
            if (Result != "")
            {
                MessageBox.Show(Result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // IsBusy is true while DoWork runs and WorkerSupportsCancellation is set, so
                // CancelAsync sets CancellationPending and e.Cancel is raised; InsertCompleted
                // then sees Cancelled and returns, leaving the form open for correction.
                if (worker.IsBusy)
                {
                    // 取消异常，不会进入 Completed
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // Reports 100 percent to the progress form; the 500 ms pause keeps it on screen
                // before completion fires.
                worker.ReportProgress(100, Result);
                // 为进度条预留查看时间
                Thread.Sleep(500);
            }
        }
        //进度条关闭触发完成事件
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is set when SaveInsert threw, for example from the service call; a warning
            // is shown and the form stays open.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (e.Cancelled)
                {
                    return;
                }
                else
                {
                    // After a successful insert, only a form opened with a parent closes itself.
                    if (upForm != null)
                    {
                        Close();
                    }
                }
            }
        }

        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            // The argument also carries the ID and stored statistics copied from Dr[0] in
            // button1_Click.
            Birth myBirth = e.Argument as Birth;
            //修改
            PigFarm2.SRBirth.SBirthClient BirthClient = new PigFarm2.SRBirth.SBirthClient();
            string Result;
            try
            {
                // Sends the record's ID and the carried-over values from Dr[0] along with the
                // edited fields; the result string is handled as in SaveInsert.
                Result = BirthClient.Updates(myPlus.StaffID, myBirth.ID, myPlus.CorpID, myPlus.DeptID, myBirth.BirthTime, 0, myBirth.SowEarNumber, myBirth.BoarEarNumber, myBirth.BirthTimes, myBirth.Piggys, myBirth.LivePiggys, myBirth.LivePiggysWeight, myBirth.StillbornPiggys, myBirth.Mummys, myBirth.Deformitys, myBirth.Weaks, myBirth.remark, myBirth.WeanTime, myBirth.Weans, myBirth.WeanWeight, myBirth.MilkPerformance, myBirth.MatingWeanDays, myBirth.Fosters, myBirth.Meats, myBirth.Breeders, myBirth.Boars, myBirth.Sows, myBirth.MatingID, 0);
            }
            finally
            {
                //关闭连接
                BirthClient.Close();
            }
            // A non-empty result shows the message and cancels the worker, so UpdateCompleted
            // returns without closing.
            if (Result != "")
            {
                MessageBox.Show(Result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy)
                {
                    // 取消异常，不会进入 Completed
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                worker.ReportProgress(100, Result);
                // 为进度条预留查看时间
                Thread.Sleep(500);
            }
        }
        //进度条关闭触发完成事件
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Set when SaveUpdate threw; a warning is shown and the form is left open.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (e.Cancelled)
                {
                    return;
                }
                else
                {
                    // After a successful update, only a form opened with a parent closes itself.
                    if (upForm != null)
                    {
                        Close();
                    }
                }
            }
        }

        private void txtLivePiggys_TextChanged(object sender, EventArgs e)
        {
            autoPiggys();
        }

        /// <summary>
        /// Total = live + stillborn + mummies + deformities + weak, each 0 when blank or
        /// non-numeric and truncated to int; 10, 1, 0, 1 and 2 give 14. It runs on every edit in
        /// the wired boxes and overwrites whatever txtPiggys held.
        /// </summary>
        private void autoPiggys()
        {
            //活仔数
            string LivePiggys = txtLivePiggys.Text.ToString().Replace("'", "''").Replace("=", "");
            int valLivePiggys = 0;
            if (CommonClass.Common.IsDecimal(LivePiggys))
            {
                valLivePiggys = (int)decimal.Parse(LivePiggys);
            }
            //活仔重量
            string LivePiggysWeight = txtLivePiggysWeight.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal valLivePiggysWeight = 0;
            if (CommonClass.Common.IsDecimal(LivePiggysWeight))
            {
                valLivePiggysWeight = decimal.Parse(LivePiggysWeight);
            }
            //死仔头数
            string StillbornPiggys = txtStillbornPiggys.Text.ToString().Replace("'", "''").Replace("=", "");
            int valStillbornPiggys = 0;
            if (CommonClass.Common.IsDecimal(StillbornPiggys))
            {
                valStillbornPiggys = (int)decimal.Parse(StillbornPiggys);
            }
            //木乃伊头数
            string Mummys = txtMummys.Text.ToString().Replace("'", "''").Replace("=", "");
            int valMummys = 0;
            if (CommonClass.Common.IsDecimal(Mummys))
            {
                valMummys = (int)decimal.Parse(Mummys);
            }
            //畸形头数
            string Deformitys = txtDeformitys.Text.ToString().Replace("'", "''").Replace("=", "");
            int valDeformitys = 0;
            if (CommonClass.Common.IsDecimal(Deformitys))
            {
                valDeformitys = (int)decimal.Parse(Deformitys);
            }
            //弱仔头数
            string Weaks = txtWeaks.Text.ToString().Replace("'", "''").Replace("=", "");
            int valWeaks = 0;
            if (CommonClass.Common.IsDecimal(Weaks))
            {
                valWeaks = (int)decimal.Parse(Weaks);
            }
            int valPiggys = valLivePiggys + valStillbornPiggys + valMummys + valDeformitys + valWeaks;
            // txtPiggys has no TextChanged handler wired, so this write does not trigger another
            // recompute.
            txtPiggys.Text = valPiggys.ToString();
        }

        /// <summary>
        /// These handlers have no logic of their own; they make an edit in any wired box refresh
        /// the total.
        /// </summary>
        private void txtLivePiggysWeight_TextChanged(object sender, EventArgs e)
        {
            autoPiggys();
        }

        private void txtStillbornPiggys_TextChanged(object sender, EventArgs e)
        {
            autoPiggys();
        }

        private void txtMummys_TextChanged(object sender, EventArgs e)
        {
            autoPiggys();
        }

        private void txtDeformitys_TextChanged(object sender, EventArgs e)
        {
            autoPiggys();
        }

        private void txtWeaks_TextChanged(object sender, EventArgs e)
        {
            autoPiggys();
        }

        private void txtremark_TextChanged(object sender, EventArgs e)
        {
            autoPiggys();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            //脚本字符串
            string dtdate = dTPBirthTime.Value.ToShortDateString();
            DateTime date = System.DateTime.Today;
            if (CommonClass.Common.IsDatetime(dtdate))
            {
                date = DateTime.Parse(DateTime.Parse(dtdate).ToShortDateString());
            }
            // Boar picker: filters only on DraneraCodd_Sex '1', with no balance exclusion, and the
            // chosen value lands in txtBoarEarNumber after the dialog closes.
            BreederList _SelectForm = new BreederList(myPlus, " and DraneraCodd_Sex = '1' ");
            _SelectForm.Owner = this;
            _SelectForm.ShowDialog();
            txtBoarEarNumber.Text = _strValue;
        } 
    }
}
