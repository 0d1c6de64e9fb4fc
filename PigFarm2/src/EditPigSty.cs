/*
 * Adds a new pig sty or edits an existing one, depending on whether a row is passed in, and sends
 * it to the pig sty service in the background. On load it fills the sty type list from SystemPlus
 * and the feed tower list from the feed tower service, and in edit mode copies the first row's
 * values into the controls. Saving builds a PigSty from the controls and runs SaveInsert or
 * SaveUpdate on a BackgroundWorker while a ProgressForm is shown. The matching completion handler
 * closes the form only when the service returns an empty string.
 */
using CommonClass;
using PigFarm2.SRPigSty;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PigFarm2
{
    public partial class EditPigSty : Form
    {
        private SystemPlus myPlus;
        /// <summary>
        /// Record key of the sty being edited; button1_Click sets it on the UI thread before the
        /// worker starts, and SaveUpdate then reads it from this field rather than from the PigSty
        /// argument.
        /// </summary>
        private int ID = 0;
        private frmPigSty upForm;
        /// <summary>
        /// Null means insert mode; otherwise only Dr[0] is read, for initial values and for the
        /// tree fields that are passed back unchanged on update.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Backing value for strValue, which the number generator dialog can set through its Owner;
        /// pictureBoxPigStyNumber_Click copies it into the text box.
        /// </summary>
        private string _strValue;
        private string _ParentNumber;
        private string _ParentID;
        public EditPigSty()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Dr is stored before InitializeComponent, so it is already set when the Load handler
        /// runs.
        /// </summary>
        public EditPigSty(frmPigSty _frmPigSty, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmPigSty;
            myPlus = _myPlus;
        }

        /// <summary>
        /// Public so that child dialogs opened with this form as Owner can hand back a value.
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
        public string ParentNumber
        {
            get
            {
                return _ParentNumber;
            }
            set
            {
                _ParentNumber = value;
            }
        }
        public string ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                _ParentID = value;
            }
        }

        /// <summary>
        /// The type list must be bound before SelectedValue is set, or there is nothing to select
        /// from.
        /// </summary>
        private void EditPigSty_Load(object sender, EventArgs e)
        {
            //初使化猪舍类别
            cbPigType.DataSource = myPlus.PigTypeTable;
            cbPigType.DisplayMember = "PigTypeName";
            cbPigType.ValueMember = "ID";
            // In edit mode SelectedValue is converted to the ID column's type, because the combo
            // box matches on equal boxed values, and an int does not equal a decimal or long with
            // the same number.
            if (Dr != null)
            {
                //初使化上游猪舍ID
                txtParentID.Text = Dr[0]["ParentID"].ToString();
                //初使化猪舍号
                txtPigstyNumber.Text = Dr[0]["PigstyNumber"].ToString();
                //初使化猪舍类别
                cbPigType.SelectedValue = Convert.ChangeType(Dr[0]["PigTypeID"], myPlus.PigTypeTable.Columns["ID"].DataType);
            }
            // A new service client is opened for this one query and closed at the end of the
            // handler.
            SRFeedTower.SFeedTowerClient s = new SRFeedTower.SFeedTowerClient();
            DataTable dt = s.GetFeedTowerList(myPlus.CorpID, myPlus.DeptID, "").Tables[0];
            // A placeholder row with ID 0 is put first, so "no feed tower" saves as FeedTowerID 0
            // and is also what new records select.
            DataRow dr = dt.NewRow();
            dr["ID"] = 0;
            dr["FeedTowerNumber"] = "不使用";
            dt.Rows.InsertAt(dr, 0);
            if (dt.Rows.Count >= 0)
            {
                cmbFeedTowerList.DataSource = dt;
                cmbFeedTowerList.DisplayMember = "FeedTowerNumber";
                cmbFeedTowerList.ValueMember = "ID";
                // New records (Dr null) select ID 0, the placeholder; edits select the row's
                // FeedTowerID, converted to the column type for the same equality reason as the
                // sty type.
                cmbFeedTowerList.SelectedValue = Convert.ChangeType(Dr == null ? 0 : Dr[0]["FeedTowerID"], dt.Columns["ID"].DataType);
            }
            s.Close();
        }

        /// <summary>
        /// Reads every input on the UI thread into a PigSty, then passes that object to the worker,
        /// so the background methods never touch controls.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //猪舍对象
            PigSty PigSty = new PigSty();
            //上游猪舍编号
            string ParentID = txtParentID.Text.ToString().Replace("'", "''").Replace("=", "");
            int intParentID = 0;
            //猪舍编号
            string PigstyNumber;
            //猪舍类别编号
            int PigTypeID;
            // If the parent text fails the check, the parent ID stays 0.
            if (Common.IsDecimal(ParentID))
            {
                intParentID = int.Parse(ParentID);
            }
            PigSty.ParentID = intParentID;
            PigstyNumber = txtPigstyNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            PigSty.PigstyNumber = PigstyNumber;
            // int.Parse throws if no sty type is selected or the value is not an integer.
            PigTypeID = int.Parse(cbPigType.SelectedValue.ToString());
            PigSty.PigTypeID = PigTypeID;
            PigSty.FeedTowerID = int.Parse(cmbFeedTowerList.SelectedValue.ToString());
            // Dr being null picks insert; otherwise the row's stored fields are copied so the
            // update keeps them.
            if (Dr == null)
            {
                //实例化遮罩层
                ProgressForm pfrm = new ProgressForm();
                //显示遮罩层
                pfrm.Show();
                //BackgorundWorker ：后台工作者对象
                worker = new BackgroundWorker();
                //允许报告进度更新
                worker.WorkerReportsProgress = true;
                //支持异步取消
                worker.WorkerSupportsCancellation = true;
                //指定后台工作者开始运行时执行的方法
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                //指定后台工作者在进度更新被报告时执行的方法
                worker.ProgressChanged += new ProgressChangedEventHandler(pfrm.OnProgressChanged);
                // Handlers run in the order they were added: InsertCompleted decides whether to
                // close this form, then the progress form handles completion.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pfrm.OnProcessCompleted);
                worker.RunWorkerAsync(PigSty);
            }
            else
            {
                //ID
                ID = int.Parse(Dr[0]["ID"].ToString());
                //ID
                PigSty.ID = ID;
                //祖先路径
                PigSty.ParentPath = Dr[0]["ParentPath"].ToString();
                //层级 
                PigSty.Layer = int.Parse(Dr[0]["Layer"].ToString());
                //排序
                PigSty.Orders = int.Parse(Dr[0]["Orders"].ToString());
                //子舍数
                PigSty.childs = int.Parse(Dr[0]["childs"].ToString());
                //实例化遮罩层
                ProgressForm pfrm = new ProgressForm();
                //显示遮罩层
                pfrm.Show();
                //BackgorundWorker ：后台工作者对象
                worker = new BackgroundWorker();
                //允许报告进度更新
                worker.WorkerReportsProgress = true;
                //支持异步取消
                worker.WorkerSupportsCancellation = true;
                //指定后台工作者开始运行时执行的方法
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                //指定后台工作者在进度更新被报告时执行的方法
                worker.ProgressChanged += new ProgressChangedEventHandler(pfrm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pfrm.OnProcessCompleted);
                worker.RunWorkerAsync(PigSty);
            }
        }
        //执行保存后台工作者方法(保存新建的猪舍）
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            PigSty PigSty = e.Argument as PigSty;
            SPigStyClient SPigStyClient = new SPigStyClient();
            // Runs on the worker thread; an empty parent path and three zeros are sent for a new
            // sty.
            string ReturnValue = SPigStyClient.Inserts(myPlus.StaffID, PigSty.FeedTowerID, PigSty.ParentID, "", PigSty.PigstyNumber, PigSty.PigTypeID, myPlus.DeptID, myPlus.CorpID,0,0,0);
            SPigStyClient.Close();

            // A non-empty return string is treated as a message from the service and shown to the
            // user.
            if (ReturnValue != "")
            {
                MessageBox.Show(ReturnValue, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy)
                {
                    // IsBusy is true while DoWork runs, so cancellation is requested; setting
                    // e.Cancel then makes Cancelled true in the completion handlers, which keeps
                    // this form open for correction.
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // On success progress jumps to 100 and the thread waits half a second so the
                // progress form can show completion.
                worker.ReportProgress(100, ReturnValue);
                System.Threading.Thread.Sleep(500);
            }
        }
        /// <summary>
        /// An exception from SaveInsert arrives as e.Error; a cancelled run leaves the form open;
        /// otherwise the form closes.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!e.Cancelled)
            {
                this.Close();
            }
        }
        //执行保存后台工作者方法（保存编辑的猪舍）
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            PigSty PigSty = e.Argument as PigSty;
            SPigStyClient SPigStyClient = new SPigStyClient();
            // Sends the field ID, set in button1_Click, together with the tree fields copied from
            // the original row.
            string ReturnValue = SPigStyClient.Updates(myPlus.StaffID, ID, PigSty.FeedTowerID, PigSty.ParentID, PigSty.ParentPath, PigSty.PigstyNumber, PigSty.PigTypeID, myPlus.DeptID, myPlus.CorpID, PigSty.Layer, PigSty.Orders, PigSty.childs);
            SPigStyClient.Close();
            if (ReturnValue != "")
            {
                MessageBox.Show(ReturnValue, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                worker.ReportProgress(100, ReturnValue);
                System.Threading.Thread.Sleep(500);
            }
        }
        /// <summary>
        /// Same rules as InsertCompleted, for the update path.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!e.Cancelled)
            {
                this.Close();
            }
        }
        //选择父类ID
        private void pictureBoxParentID_Click(object sender, EventArgs e)
        {
            // The list dialog is modal, with this form as Owner, so it can write ParentID before
            // it closes.
            PigStyList PigStyList = new PigStyList(myPlus, "out");
            PigStyList.Owner = this;
            PigStyList.ShowDialog();
            // Copies whatever ParentID holds after the dialog closes; if it was never set, the
            // text box receives null, which shows as empty.
            txtParentID.Text = ParentID;
        }
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
           
        }
        //自动生成猪舍编号
        private void pictureBoxPigStyNumber_Click(object sender, EventArgs e)
        {
            // The generator dialog is modal with this form as Owner; afterwards _strValue is
            // copied into the sty number box.
            EarNumberGen earNumber = new EarNumberGen();
            earNumber.Owner = this;
            earNumber.ShowDialog();
            txtPigstyNumber.Text = _strValue;
        }
    }
}
