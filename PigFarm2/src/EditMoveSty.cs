/*
 * Records a pig move from one sty to another, either as a new entry or as an edit of an existing
 * row. The load handler fills the piggy-flag list from the code service, then prefills fields from
 * constructor arguments or from the first passed row. The picture-box handlers open list dialogs
 * and copy back the values those dialogs leave in this form's properties. Changing the ear number
 * text recomputes head count and total weight through the data-check service. Saving builds a
 * MoveSty object, checks both sties, and sends it to the move service on a BackgroundWorker:
 * insert when no row was passed, update otherwise.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using CommonClass;
using PigFarm2.SRMoveSty;
using PigFarm2.SRDataCheck;

namespace PigFarm2
{
    /// <summary>
    /// 转舍录入
    /// </summary>
    public partial class EditMoveSty : Form
    {
        /// <summary>
        /// Created anew on each save. SaveInsert and SaveUpdate use this field to request
        /// cancellation when the service returns a message.
        /// </summary>
        private BackgroundWorker worker = null;

        #region【自定义变量】
        private SystemPlus myPlus;
        /// <summary>
        /// ID of the row being edited. It is set on the UI thread before the worker starts and is
        /// read by SaveUpdate.
        /// </summary>
        private int ID;
        /// <summary>
        /// List form refreshed after a successful save. The constructors that don't take one leave
        /// it null, so the refresh is skipped.
        /// </summary>
        private frmMoveSty upForm;
        /// <summary>
        /// Null for a new entry. Otherwise Dr[0] supplies the fields to show and the ID to update;
        /// no other element is read.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Ear number passed in by the breeding/mating list constructor and shown in the ear number
        /// box on load.
        /// </summary>
        private string EarNumber;
        /// <summary>
        /// Read back into the ear number box after the breeder list dialog closes.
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

        #region【构造函数】
        public EditMoveSty()
        {
            InitializeComponent();
        }

        public EditMoveSty(frmMoveSty _frmMoveSty, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmMoveSty;
            myPlus = _myPlus;
        }

        /// <summary>
        /// 由繁殖、配种列表的右键菜单打开，带入耳号和转出猪舍
        /// </summary>
        public EditMoveSty(SystemPlus _myPlus, DataRow[] _Dr, string _EarNumber, string _PigStyID, string _PigStyNumber)
        {
            Dr = _Dr;
            InitializeComponent();
            myPlus = _myPlus;
            EarNumber = _EarNumber;
            PigStyID = _PigStyID;
            PigStyNumber = _PigStyNumber;
        }
        #endregion

        #region [转出猪舍值传递]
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
        #endregion

        #region [转入猪舍值传递]
        private string _IntoPigStyNumber;
        public string IntoPigStyNumber
        {
            get { return _IntoPigStyNumber; }
            set { _IntoPigStyNumber = value; }
        }

        private string _IntoPigStyID;
        public string IntoPigStyID
        {
            get { return _IntoPigStyID; }
            set { _IntoPigStyID = value; }
        }
        #endregion

        #region 【加载初始数据】
        private void EditMoveSty_Load(object sender, EventArgs e)
        {
            //是否仔猪
            PigFarm2.SRCode.SCodeClient sCode = new PigFarm2.SRCode.SCodeClient();
            // The combo is bound before any row is loaded, so the SelectedValue assigned from
            // Dr[0] can match a CodeCode entry.
            cbDraneraCodd_IsPiggy.DataSource = sCode.getCodeTable(" codetypecode = 'IsPiggy'").Tables[0];
            cbDraneraCodd_IsPiggy.DisplayMember = "CodeName";
            cbDraneraCodd_IsPiggy.ValueMember = "CodeCode";
            sCode.Close();

            // Constructor values go in first; when a row is passed, the block below overwrites
            // them.
            txtPigStyID.Text = PigStyID;
            txtPigStyNumber.Text = PigStyNumber;
            txtEarNumber.Text = EarNumber;

            if (Dr != null)
            {
                // Parses the stored MoveTime and keeps only its date. It is set before the ear
                // number so that autoSet, fired by the ear number change, looks up weights at this
                // date.
                this.dTPMoveTime.Value = DateTime.Parse(DateTime.Parse(Dr[0]["MoveTime"].ToString()).ToShortDateString());
                this.txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                this.txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                this.txtIntoPigStyID.Text = Dr[0]["IntoPigStyID"].ToString();
                this.txtIntoPigStyNumber.Text = Dr[0]["IntoPigStyNumber"].ToString();
                // Setting this text fires autoSet, which fills amount and weight from the service.
                // The stored Amount and Weight written next replace those computed values.
                this.txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                this.txtAmount.Text = Dr[0]["Amount"].ToString();
                this.txtWeight.Text = Dr[0]["Weight"].ToString();
                this.txtRemark.Text = Dr[0]["Remark"].ToString();
                this.cbDraneraCodd_IsPiggy.SelectedValue = Dr[0]["DraneraCodd_IsPiggy"].ToString();
            }
        }
        #endregion

        #region 【弹出转出猪舍选择窗口】
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            // Passes "out" to the sty list. After the modal dialog closes, the handler copies
            // PigStyNumber and PigStyID into the boxes, so whatever the dialog left in those
            // properties is what appears.
            PigStyList ct = new PigStyList(myPlus, "out");
            ct.Owner = this;
            ct.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }
        #endregion

        #region 【弹出转入猪舍选择窗口】
        private void pictureBoxIntoPigStyID_Click(object sender, EventArgs e)
        {
            // Same as the source sty picker but passes "in" and reads IntoPigStyNumber and
            // IntoPigStyID back.
            PigStyList ct = new PigStyList(myPlus, "in");
            ct.Owner = this;
            ct.ShowDialog();
            this.txtIntoPigStyNumber.Text = IntoPigStyNumber;
            this.txtIntoPigStyID.Text = IntoPigStyID;
        }
        #endregion

        #region 【弹出猪只耳号选择窗口】
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            // The move date comes from the picker, reduced to its date part, with today as the
            // fallback when the text does not parse.
            string temDateTime = dTPMoveTime.Value.ToShortDateString();
            DateTime startDate = DateTime.Today;
            if (Common.IsDatetime(temDateTime))
            {
                startDate = DateTime.Parse(DateTime.Parse(temDateTime).ToShortDateString());
            }

            // The source sty must be chosen first, because the ear list is limited to pigs that
            // BalanceSql.PigStyEarNumbers returns for this corp, dept, move date and sty. Those
            // pigs are wrapped in an "EarNumber in (...)" filter.
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID == "")
            {
                MessageBox.Show("请选择转出猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //只列出转出猪舍中的猪只
            BreederList breFrom = new BreederList(myPlus, " and EarNumber in ("
                + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, startDate, Int32.Parse(PigStyID)) + ")");
            breFrom.Owner = this;
            breFrom.ShowDialog();
            // Writing the chosen ear numbers fires autoSet, which refreshes amount and weight.
            this.txtEarNumber.Text = _strValue;
        }
        #endregion

        #region 【保存】
        private void button1_Click(object sender, EventArgs e)
        {
            MoveSty mm = new MoveSty();

            // The stored move time combines the picker's date with the current clock time, so a
            // picked day is saved with the time the Save button is pressed.
            string temMoveTime = dTPMoveTime.Value.ToShortDateString();
            DateTime? MoveTime = null;
            if (Common.IsDatetime(temMoveTime))
            {
                MoveTime = DateTime.Parse(DateTime.Parse(temMoveTime).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }
            mm.MoveTime = MoveTime;

            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID == "")
            {
                MessageBox.Show("请选择转出猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Int32.Parse assumes the hidden ID box holds a whole number once it is non-empty.
            mm.PigStyID = Int32.Parse(PigStyID);

            IntoPigStyID = txtIntoPigStyID.Text.ToString();
            if (IntoPigStyID == "")
            {
                MessageBox.Show("请选择转入猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            mm.IntoPigStyID = Int32.Parse(IntoPigStyID);

            // Text fields have single quotes doubled and equals signs removed before they go to
            // the service, so "A'1=" is sent as "A''1".
            string strEarNumber = this.txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            mm.EarNumber = strEarNumber;

            string temAmount = this.txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            int Amount = 0;
            // A count that is not numeric is saved as 0; the weight below likewise falls back to
            // 0.
            if (Common.IsNumberic(temAmount))
            {
                Amount = Int32.Parse(temAmount);
            }
            mm.Amount = Amount;
            string temWeight = this.txtWeight.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Weight = 0;
            if (Common.IsDecimal(temWeight))
            {
                Weight = Decimal.Parse(temWeight);
            }
            mm.Weight = Weight;
            string Remark = this.txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            mm.Remark = Remark;
            // An empty string is sent when no piggy flag is selected.
            mm.DraneraCodd_IsPiggy = cbDraneraCodd_IsPiggy.SelectedValue == null ? "" : cbDraneraCodd_IsPiggy.SelectedValue.ToString();

            // With no passed row, SaveInsert runs on the worker; otherwise SaveUpdate runs with
            // the row's ID. In both cases this form's completed handler is registered before the
            // progress form's.
            if (Dr == null)
            {
                ProgressForm progressFrm = new ProgressForm();
                progressFrm.Show();

                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged += new ProgressChangedEventHandler(progressFrm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progressFrm.OnProcessCompleted);
                worker.RunWorkerAsync(mm);
            }
            else
            {
                // ID must be set here, on the UI thread, because SaveUpdate sends the field rather
                // than mm.ID.
                ID = Int32.Parse(Dr[0]["ID"].ToString());
                mm.ID = ID;

                ProgressForm progressFrm = new ProgressForm();
                progressFrm.Show();

                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged += new ProgressChangedEventHandler(progressFrm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progressFrm.OnProcessCompleted);
                worker.RunWorkerAsync(mm);
            }
        }
        #endregion

        #region【保存添加】
        /// <summary>
        /// Runs on the worker thread with the MoveSty passed to RunWorkerAsync. A non-empty reply
        /// from Inserts is treated as a message: it is shown, cancellation is requested while the
        /// worker is busy, and e.Cancel is set so InsertCompleted returns silently. An empty reply
        /// reports 100 percent and holds the worker 500 ms before completion fires.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            MoveSty ins = e.Argument as MoveSty;

            SMoveStyClient myService = new SMoveStyClient();
            string reStr = myService.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, ins.MoveTime, ins.PigStyID, ins.IntoPigStyID, ins.EarNumber, ins.Amount, ins.Weight, ins.Remark, ins.DraneraCodd_IsPiggy);
            myService.Close();
            if (reStr != "")
            {
                MessageBox.Show(reStr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (worker.IsBusy)
                    worker.CancelAsync();
                if (worker.CancellationPending)
                    e.Cancel = true;
            }
            else
            {
                worker.ReportProgress(100, reStr);
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Runs after SaveInsert. An exception from the worker gives a configuration warning, and a
        /// cancelled run ends quietly. Success refreshes upForm when present and shows a completion
        /// message; the form stays open for another entry.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (e.Cancelled)
                return;
            else
            {
                if (upForm != null)
                    upForm.DataBind();
                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 【保存修改】
        /// <summary>
        /// Same flow as SaveInsert, but calls Updates with the ID field set before the worker
        /// started.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            MoveSty ups = e.Argument as MoveSty;

            SMoveStyClient myService = new SMoveStyClient();
            string reStr = myService.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, ups.MoveTime, ups.PigStyID, ups.IntoPigStyID, ups.EarNumber, ups.Amount, ups.Weight, ups.Remark, ups.DraneraCodd_IsPiggy);
            myService.Close();
            if (reStr != "")
            {
                MessageBox.Show(reStr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (worker.IsBusy)
                    worker.CancelAsync();
                if (worker.CancellationPending)
                    e.Cancel = true;
            }
            else
            {
                worker.ReportProgress(100, reStr);
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Mirrors InsertCompleted with an edit-complete message.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (e.Cancelled)
                return;
            else
            {
                if (upForm != null)
                    upForm.DataBind();
                MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region【数量和重量】
        /// <summary>
        /// Fires for typed text, for values from the ear list dialog and for the row loaded on
        /// open.
        /// </summary>
        private void txtEarNumber_TextChanged(object sender, EventArgs e)
        {
            autoSet();
        }

        //按耳号自动设置数量和重量
        private void autoSet()
        {
            // Nothing is computed for an empty box, so amount and weight keep their values.
            if (this.txtEarNumber.Text == "") return;
            string temDateTime = dTPMoveTime.Value.ToShortDateString();
            DateTime startDate = DateTime.Today;
            if (Common.IsDatetime(temDateTime))
            {
                startDate = DateTime.Parse(DateTime.Parse(temDateTime).ToShortDateString());
            }
            // Head count is the number of comma-separated parts, and weight is the sum of each
            // part's weight at the move date. For "A1,A2" the amount becomes 2 and the weight is
            // the service value for A1 plus that for A2. A trailing comma adds an empty part that
            // is also counted and looked up.
            string[] EarNumbers = this.txtEarNumber.Text.ToString().Split(',');
            txtAmount.Text = EarNumbers.Length.ToString();
            SDataCheckClient myService = new SDataCheckClient();
            decimal weight = 0;
            for (int i = 0; i < EarNumbers.Length; i++)
            {
                weight = weight + myService.EarNumberWeight(myPlus.CorpID, myPlus.DeptID, startDate, EarNumbers[i]);
            }
            myService.Close();
            this.txtWeight.Text = weight.ToString();
        }
        #endregion
    }
}
