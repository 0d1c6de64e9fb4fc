/*
 * Enters a new sow farrowing record or edits an existing one in a modal WinForms dialog. The Dr
 * rows choose the mode: null means insert, and otherwise Dr[0] fills the controls on load and
 * supplies the hidden columns on save. The two picker icons open BreederList with this form as
 * owner and copy _strValue into the ear-number box once the picker closes. The save button
 * validates the boxes and copies them into a Birth object. It then runs SaveInsert or SaveUpdate
 * on a BackgroundWorker next to a ProgressForm, and the completed handler refreshes the parent
 * list through upForm when one was given.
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
    /// <summary>
    /// 分娩（繁殖）记录录入
    /// </summary>
    public partial class EditBirth : Form
    {
        #region 成员变量
        /// <summary>
        /// Session context; its StaffID, CorpID and DeptID go into the sow filter and into every
        /// service call.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Set only on the update path, from Dr[0]["ID"].
        /// </summary>
        private int ID;
        /// <summary>
        /// Filled only by the constructor used from the mating list; Load shows it, but an edit row
        /// overwrites it.
        /// </summary>
        private string SowEarNumber;
        /// <summary>
        /// Stays null when the form is opened from the mating list, so the completed handlers skip
        /// DataBind.
        /// </summary>
        private frmBirth upForm;
        /// <summary>
        /// Null means a new record; when set, only element 0 is ever read.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Both pickers share this field, and whichever box was clicked receives whatever it holds
        /// when ShowDialog returns, including a value left from an earlier pick.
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
        #endregion
        #region 构造函数
        /// <summary>
        /// A new worker is created on each save; SaveInsert and SaveUpdate read this field to
        /// report progress and to cancel.
        /// </summary>
        private BackgroundWorker worker = null;
        /// <summary>
        /// Leaves myPlus, Dr and upForm null, which puts the form in insert mode with no session
        /// context.
        /// </summary>
        public EditBirth()
        {
            InitializeComponent();
        }
        public EditBirth(frmBirth _frmBirth, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;// 为空表示新增
            InitializeComponent();
            upForm = _frmBirth;
            myPlus = _myPlus;
        }
        /// <summary>
        /// 由配种列表的右键菜单打开，带入母猪耳号
        /// </summary>
        public EditBirth(SystemPlus _myPlus, DataRow[] _Dr, string _SowEarNumber)
        {
            // No parent list is passed here, so a successful save shows its message without
            // refreshing any list.
            Dr = _Dr;
            InitializeComponent();
            myPlus = _myPlus;
            SowEarNumber = _SowEarNumber;
        }
        #endregion

        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            //脚本字符串
            string dtdate = dTPBirthTime.Value.ToShortDateString();
            // Fallback date used only if the picker's short date string fails IsDatetime.
            DateTime date = System.DateTime.Today;
            if (CommonClass.Common.IsDatetime(dtdate))
            {
                // Parsing the short date string again drops the time of day, so a picked value at
                // 14:30 becomes 00:00 of the same day.
                date = DateTime.Parse(DateTime.Parse(dtdate).ToShortDateString());
            }
            //待产母猪
            BreederList _SelectForm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' and EarNumber in (" + BalanceSql.SowsToBirth(myPlus.CorpID, myPlus.DeptID, date) + ") ");
            _SelectForm.Owner = this;
            // ShowDialog blocks until the picker closes, so the next line reads the value it left.
            _SelectForm.ShowDialog();
            txtSowEarNumber.Text = _strValue;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            //配种公猪
            BreederList _SelectForm = new BreederList(myPlus, " and DraneraCodd_Sex = '1' ");
            _SelectForm.Owner = this;
            _SelectForm.ShowDialog();
            txtBoarEarNumber.Text = _strValue;
        }

        private void EditBirth_Load(object sender, EventArgs e)
        {
            // Runs before the edit branch, so in edit mode the row's own sow ear number replaces
            // this value.
            txtSowEarNumber.Text = SowEarNumber;
            if (Dr != null)
            {
                //分娩日期
                dTPBirthTime.Value = DateTime.Parse(DateTime.Parse(Dr[0]["BirthTime"].ToString()).ToShortDateString());
                //母猪耳号
                txtSowEarNumber.Text = Dr[0]["SowEarNumber"].ToString();
                //断奶日期
                cbWean.Checked = true;
                // A missing value in a DataRow is DBNull rather than null, and DBNull.ToString()
                // is empty, so the inner empty-string test is the check that skips it.
                if (Dr[0]["WeanTime"] != null)
                {
                    if (Dr[0]["WeanTime"].ToString() != "")
                    {
                        // Like the birth date, the stored wean date is reduced to midnight of its
                        // day.
                        dTPWeanTime.Value = DateTime.Parse(DateTime.Parse(Dr[0]["WeanTime"].ToString()).ToShortDateString());
                        cbWean.Checked = false;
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

        /// <summary>
        /// 取列表行中的整数值，空值为0
        /// </summary>
        private int DrInt(string column)
        {
            // A DBNull cell becomes "" here, and any text IsNumberic rejects yields 0, so "12"
            // gives 12 while an empty cell gives 0.
            string str = Dr[0][column].ToString();
            return CommonClass.Common.IsNumberic(str) ? int.Parse(str) : 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Birth myBirth = new Birth();
            //分娩日期
            string dtdateBirthTime = dTPBirthTime.Value.ToShortDateString();
            DateTime? dateBirthTime = null;
            if (CommonClass.Common.IsDatetime(dtdateBirthTime))
            {
                // Keeps the picked day but attaches the current time of day, so a record saved at
                // 09:15 for a chosen day stores that day at 09:15.
                dateBirthTime = DateTime.Parse(DateTime.Parse(dtdateBirthTime).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }
            myBirth.BirthTime = dateBirthTime;
            //母猪耳号
            string strSowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            myBirth.SowEarNumber = strSowEarNumber;
            // The check comes after the assignment, but it returns before any worker or service
            // call, so nothing is sent without a sow ear number.
            if (strSowEarNumber == "")
            {
                MessageBox.Show("请输入母猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtSowEarNumber.Focus();
                return;
            }
            //配种公猪
            string BoarEarNumber = txtBoarEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            myBirth.BoarEarNumber = BoarEarNumber;
            if (BoarEarNumber == "")
            {
                MessageBox.Show("请输入配种公猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtBoarEarNumber.Focus();
                return;
            }
            //断奶日期
            string dtdateWeanTime = dTPWeanTime.Value.ToShortDateString();
            DateTime? dateWeanTime = null;
            // A date is sent only when the checkbox is cleared; otherwise WeanTime stays null.
            if (!cbWean.Checked)
            {
                if (CommonClass.Common.IsDatetime(dtdateWeanTime))
                {
                    dateWeanTime = DateTime.Parse(DateTime.Parse(dtdateWeanTime).ToShortDateString());
                }
            }
            myBirth.WeanTime = dateWeanTime;
            //断奶头数
            string Weans = txtWeans.Text.ToString().Replace("'", "''").Replace("=", "");
            // Blank or non-numeric text counts as 0, so "abc" or "" saves as 0 rather than
            // failing; the other count and weight boxes follow the same rule.
            int valWeans = 0;
            if (CommonClass.Common.IsNumberic(Weans))
            {
                valWeans = int.Parse(Weans);
            }
            myBirth.Weans = valWeans;
            //断奶重量
            string WeanWeight = txtWeanWeight.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal valWeanWeight = 0;
            if (CommonClass.Common.IsDecimal(WeanWeight))
            {
                valWeanWeight = decimal.Parse(WeanWeight);
            }
            myBirth.WeanWeight = valWeanWeight;
            //总产仔数
            string Piggys = txtPiggys.Text.ToString().Replace("'", "''").Replace("=", "");
            int valPiggys = 0;
            if (CommonClass.Common.IsNumberic(Piggys))
            {
                valPiggys = int.Parse(Piggys);
            }
            myBirth.Piggys = valPiggys;
            //活仔数
            string LivePiggys = txtLivePiggys.Text.ToString().Replace("'", "''").Replace("=", "");
            int valLivePiggys = 0;
            if (CommonClass.Common.IsNumberic(LivePiggys))
            {
                valLivePiggys = int.Parse(LivePiggys);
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
            if (CommonClass.Common.IsNumberic(StillbornPiggys))
            {
                valStillbornPiggys = int.Parse(StillbornPiggys);
            }
            myBirth.StillbornPiggys = valStillbornPiggys;
            //木乃伊头数
            string Mummys = txtMummys.Text.ToString().Replace("'", "''").Replace("=", "");
            int valMummys = 0;
            if (CommonClass.Common.IsNumberic(Mummys))
            {
                valMummys = int.Parse(Mummys);
            }
            myBirth.Mummys = valMummys;
            //畸形头数
            string Deformitys = txtDeformitys.Text.ToString().Replace("'", "''").Replace("=", "");
            int valDeformitys = 0;
            if (CommonClass.Common.IsNumberic(Deformitys))
            {
                valDeformitys = int.Parse(Deformitys);
            }
            myBirth.Deformitys = valDeformitys;
            //弱仔头数
            string Weaks = txtWeaks.Text.ToString().Replace("'", "''").Replace("=", "");
            int valWeaks = 0;
            if (CommonClass.Common.IsNumberic(Weaks))
            {
                valWeaks = int.Parse(Weaks);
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
                // The progress form is shown modeless, so this handler returns while the worker
                // runs.
                _ProgressForm.Show();
                // 新增
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged += new ProgressChangedEventHandler(_ProgressForm.OnProgressChanged);
                // InsertCompleted is attached before the progress form's handler, so it runs first
                // when the worker finishes.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_ProgressForm.OnProcessCompleted);
                // myBirth reaches SaveInsert as e.Argument.
                worker.RunWorkerAsync(myBirth);
            }
            else
            {
                //ID
                ID = int.Parse(Dr[0]["ID"].ToString());
                myBirth.ID = ID;
                //猪舍
                myBirth.PigStyID = DrInt("PigStyID");
                //分娩胎次
                myBirth.BirthTimes = DrInt("BirthTimes");
                //对应配种编号
                myBirth.MatingID = DrInt("MatingID");
                //在群母统计
                myBirth.Sows = DrInt("Sows");
                //在群公统计
                myBirth.Boars = DrInt("Boars");
                //在群后备统计
                string strBreeders = Dr[0]["Breeders"].ToString();
                // Breeders is read as a decimal, with the same zero fallback that DrInt applies.
                myBirth.Breeders = CommonClass.Common.IsDecimal(strBreeders) ? decimal.Parse(strBreeders) : 0;
                //出栏猪统计
                myBirth.Meats = DrInt("Meats");
                //寄出猪统计
                myBirth.Fosters = DrInt("Fosters");
                //配种断奶天数
                myBirth.MatingWeanDays = DrInt("MatingWeanDays");
                //分娩产奶数
                myBirth.MilkPerformance = DrInt("MilkPerformance");
                // 保存进度条
                ProgressForm _ProgressForm = new ProgressForm();
                _ProgressForm.Show();
                // 修改
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged += new ProgressChangedEventHandler(_ProgressForm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_ProgressForm.OnProcessCompleted);
                worker.RunWorkerAsync(myBirth);
            }
        }

        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, with the Birth object built by the save button.
            Birth myBirth = e.Argument as Birth;
            //新增：猪舍、胎次及统计数由服务端计算
            PigFarm2.SRBirth.SBirthClient BirthClient = new PigFarm2.SRBirth.SBirthClient();
            // The literal 0 and 1 take the positions where Updates sends PigStyID and BirthTimes,
            // and the trailing zeros fill the positions of the statistics fields; per the comment
            // above, the service computes these values for new records.
            string Result = BirthClient.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, myBirth.BirthTime, 0, myBirth.SowEarNumber, myBirth.BoarEarNumber, 1, myBirth.Piggys, myBirth.LivePiggys, myBirth.LivePiggysWeight, myBirth.StillbornPiggys, myBirth.Mummys, myBirth.Deformitys, myBirth.Weaks, myBirth.remark, myBirth.WeanTime, myBirth.Weans, myBirth.WeanWeight, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            //关闭连接
            BirthClient.Close();
            // An empty result means success; any other text is the service's message and is shown
            // to the user.
            if (Result != "")
            {
                MessageBox.Show(Result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // WorkerSupportsCancellation is true, so CancelAsync sets CancellationPending and
                // the next test sees it; setting e.Cancel makes the completed handlers receive
                // Cancelled, and InsertCompleted then returns with no message.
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
                // Progress 100 is raised on the UI thread to the progress form; the sleep holds
                // the worker so the full bar stays visible for half a second.
                worker.ReportProgress(100, Result);
                // 为进度条预留查看时间
                Thread.Sleep(500);
            }
        }
        //进度条关闭触发完成事件
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in SaveInsert, such as a failing service call, arrives here as
            // e.Error instead of crashing the form.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                // Refreshes the parent list only when the form was opened through the constructor
                // that receives it.
                if (upForm != null)
                {
                    upForm.DataBind();
                }
                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Mirrors SaveInsert but sends the record ID and the carried-over hidden columns.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            Birth myBirth = e.Argument as Birth;
            //修改
            PigFarm2.SRBirth.SBirthClient BirthClient = new PigFarm2.SRBirth.SBirthClient();
            // Argument order differs from Inserts: ID comes second and the statistics fields run
            // in reverse order of how the save button set them, ending with MatingID and a literal
            // 0.
            string Result = BirthClient.Updates(myPlus.StaffID, myBirth.ID, myPlus.CorpID, myPlus.DeptID, myBirth.BirthTime, myBirth.PigStyID, myBirth.SowEarNumber, myBirth.BoarEarNumber, myBirth.BirthTimes, myBirth.Piggys, myBirth.LivePiggys, myBirth.LivePiggysWeight, myBirth.StillbornPiggys, myBirth.Mummys, myBirth.Deformitys, myBirth.Weaks, myBirth.remark, myBirth.WeanTime, myBirth.Weans, myBirth.WeanWeight, myBirth.MilkPerformance, myBirth.MatingWeanDays, myBirth.Fosters, myBirth.Meats, myBirth.Breeders, myBirth.Boars, myBirth.Sows, myBirth.MatingID, 0);
            //关闭连接
            BirthClient.Close();
            // Same failure handling as SaveInsert: show the message, then cancel so
            // UpdateCompleted returns without a message.
            if (Result != "")
            {
                MessageBox.Show(Result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                worker.ReportProgress(100, Result);
                Thread.Sleep(500);
            }
        }
        //进度条关闭触发完成事件
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Same outcome handling as InsertCompleted, ending with an update-specific message.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                if (upForm != null)
                {
                    upForm.DataBind();
                }
                MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 总产仔数 = 活仔 + 死仔 + 木乃伊 + 畸形 + 弱仔
        /// </summary>
        private void autoPiggys()
        {
            int valLivePiggys = 0;
            if (CommonClass.Common.IsNumberic(txtLivePiggys.Text))
            {
                valLivePiggys = int.Parse(txtLivePiggys.Text);
            }
            int valStillbornPiggys = 0;
            if (CommonClass.Common.IsNumberic(txtStillbornPiggys.Text))
            {
                valStillbornPiggys = int.Parse(txtStillbornPiggys.Text);
            }
            int valMummys = 0;
            if (CommonClass.Common.IsNumberic(txtMummys.Text))
            {
                valMummys = int.Parse(txtMummys.Text);
            }
            int valDeformitys = 0;
            if (CommonClass.Common.IsNumberic(txtDeformitys.Text))
            {
                valDeformitys = int.Parse(txtDeformitys.Text);
            }
            int valWeaks = 0;
            if (CommonClass.Common.IsNumberic(txtWeaks.Text))
            {
                valWeaks = int.Parse(txtWeaks.Text);
            }
            int valPiggys = valLivePiggys + valStillbornPiggys + valMummys + valDeformitys + valWeaks;
            // Writing the total does not start another recalculation, since no handler here
            // watches txtPiggys.
            txtPiggys.Text = valPiggys.ToString();
        }

        /// <summary>
        /// Each of the five sub-count boxes recalculates the total on every keystroke through the
        /// same method.
        /// </summary>
        private void txtLivePiggys_TextChanged(object sender, EventArgs e)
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
    }
}
