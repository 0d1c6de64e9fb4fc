/*
 * Records a change of pigs (such as a sale, death or cull) by creating a new change record or
 * editing an existing one. The form fills its lists from services, and a DataRow passed in decides
 * its mode: null means a new record, otherwise it edits that row. The picture-box handlers open
 * selection dialogs and then read the values back from this form's public properties. Editing the
 * ear-number box recalculates count and weight. Saving builds an SRChange.Change and hands it to a
 * BackgroundWorker that calls Inserts or Updates, while a ProgressForm shows progress.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRChange;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 猪只变动（销售、死亡、淘汰……）录入
    /// </summary>
    public partial class EditChange : Form
    {
        /// <summary>
        /// Session context; StaffID, CorpID and DeptID are read from it for every service call, so
        /// the parameterless constructor leaves the form unable to save or look anything up.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Record key, set in button1_Click from Dr[0]["ID"] before the worker starts; SaveUpdate
        /// reads this field rather than the Change object's ID.
        /// </summary>
        private int ID;
        /// <summary>
        /// Recreated on every save; SaveInsert and SaveUpdate use this field to report progress and
        /// to cancel, so it must be assigned before RunWorkerAsync.
        /// </summary>
        private BackgroundWorker worker = null;
        /// <summary>
        /// List form refreshed with DataBind after a save succeeds; it stays null when the form is
        /// opened with an ear number and pig sty, so no refresh happens then.
        /// </summary>
        private frmChange upForm;
        /// <summary>
        /// Null for a new record; otherwise row 0 supplies the initial values and the ID for the
        /// update.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Ear number passed in by the caller; Load copies it into txtEarNumber.
        /// </summary>
        private string EarNumber;

        #region 选择窗口回传的值
        /// <summary>
        /// Set by the ear-number selection dialog; pictureBoxEarNumber_Click copies it to
        /// txtEarNumber after the dialog closes.
        /// </summary>
        private string _strValue;
        /// <summary>
        /// 耳号（BreederList、PiggyBreederList回传）
        /// </summary>
        public string strValue
        {
            set { _strValue = value; }
            get { return _strValue; }
        }
        /// <summary>
        /// Pig sty number and ID, filled by the constructor or by the pig sty dialog, and copied
        /// into the text boxes after it closes.
        /// </summary>
        private string _PigStyNumber;
        public string PigStyNumber
        {
            set { _PigStyNumber = value; }
            get { return _PigStyNumber; }
        }
        private string _PigStyID;
        public string PigStyID
        {
            set { _PigStyID = value; }
            get { return _PigStyID; }
        }
        /// <summary>
        /// Declared with new because it hides Form's inherited CompanyName property, which has a
        /// different meaning; this one holds the customer picked in the company dialog.
        /// </summary>
        private string _CompanyName;
        /// <summary>
        /// 客户名称（CompanyList回传）
        /// </summary>
        new public string CompanyName
        {
            set { _CompanyName = value; }
            get { return _CompanyName; }
        }
        private string _DraneraID_Company_CompanyName;
        /// <summary>
        /// 客户ID（CompanyList回传）
        /// </summary>
        public string DraneraID_Company_CompanyName
        {
            set { _DraneraID_Company_CompanyName = value; }
            get { return _DraneraID_Company_CompanyName; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Leaves myPlus null, so the lookups and saves that read it cannot run.
        /// </summary>
        public EditChange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edit or new-record path from the change list; Dr is assigned before InitializeComponent
        /// and upForm afterward, and both are set before Load runs.
        /// </summary>
        public EditChange(frmChange _frmChange, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmChange;
            myPlus = _myPlus;
        }

        /// <summary>
        /// 由繁殖、配种列表的右键菜单打开，带入耳号和猪舍
        /// </summary>
        public EditChange(SystemPlus _myPlus, DataRow[] _Dr, string _EarNumber, string _PigStyID, string _PigStyNumber)
        {
            // No upForm is set here, so InsertCompleted and UpdateCompleted skip the list refresh.
            Dr = _Dr;
            InitializeComponent();
            myPlus = _myPlus;
            EarNumber = _EarNumber;
            PigStyID = _PigStyID;
            PigStyNumber = _PigStyNumber;
        }
        #endregion

        private void EditChange_Load(object sender, EventArgs e)
        {
            //变动类型
            SRPigType.SPigTypeClient _SPigTypeClient = new SRPigType.SPigTypeClient();
            cbChangeType.DataSource = _SPigTypeClient.getChangeTypeTable().Tables[0];
            cbChangeType.DisplayMember = "ChangeTypeName";
            cbChangeType.ValueMember = "ID";
            _SPigTypeClient.Close();

            //计价方式
            SRCode.SCodeClient _SCodeClient = new SRCode.SCodeClient();
            // The filter is passed to the service as a condition string that keeps only PriceType
            // codes, and the combo's values are their CodeCode strings.
            cmbPriceType.DataSource = _SCodeClient.getCodeTable(" CodeTypeCode = 'PriceType'").Tables[0];
            cmbPriceType.DisplayMember = "CodeName";
            cmbPriceType.ValueMember = "CodeCode";
            _SCodeClient.Close();

            // The values from the constructor are shown first; in edit mode the block below
            // overwrites them with the row's values.
            txtPigStyID.Text = PigStyID;
            txtPigStyNumber.Text = PigStyNumber;
            txtEarNumber.Text = EarNumber;

            if (Dr != null)
            {
                // Parses the stored time and then parses its short-date form again, which drops
                // the time of day so the picker holds only the date.
                dTPChangeTime.Value = DateTime.Parse(DateTime.Parse(Dr[0]["ChangeTime"].ToString()).ToShortDateString());
                // SelectedValue matches by equality, so the stored ID is first converted to the
                // exact type of the bound ID column; a boxed value of another numeric type would
                // select nothing.
                cbChangeType.SelectedValue = Convert.ChangeType(Dr[0]["ChangeTypeID"], ((DataTable)cbChangeType.DataSource).Columns["ID"].DataType);
                txtChangeReason.Text = Dr[0]["ChangeReason"].ToString();
                txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                // Setting the ear number can run autoSet, which rewrites Amount and Weight; those
                // two are assigned after it, so the stored values are the ones that remain.
                txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtPigDays.Text = Dr[0]["PigDays"].ToString();
                txtDefects.Text = Dr[0]["Defects"].ToString();
                txtWeight.Text = Dr[0]["Weight"].ToString();
                txtPrice.Text = Dr[0]["Price"].ToString();
                // The combo's values are strings (CodeCode), so the stored code is compared as a
                // string.
                cmbPriceType.SelectedValue = Dr[0]["DraneraCodd_PriceType"].ToString();
                txtDraneraID_Company_CompanyName.Text = Dr[0]["DraneraID_Company_CompanyName"].ToString();
                txtCompanyName.Text = Dr[0]["CompanyName"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
            }
        }

        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            // Modal dialog; after it returns, whatever PigStyNumber and PigStyID hold (the old
            // values if the dialog set nothing) is copied into the boxes.
            PigStyList _PigStyList = new PigStyList(myPlus, "out");
            _PigStyList.Owner = this;
            _PigStyList.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            //变动日期
            DateTime _ChangeTime = DateTime.Today;
            // Falls back to today if the picker's short-date text doesn't parse; the time of day
            // is dropped either way.
            string strChangeTime = dTPChangeTime.Value.ToShortDateString();
            if (CommonClass.Common.IsDatetime(strChangeTime))
            {
                _ChangeTime = DateTime.Parse(DateTime.Parse(strChangeTime).ToShortDateString());
            }
            //选了猪舍时只列出该舍的猪只
            string strWhere = "";
            // Syncs the property with the box, since the box may have been filled from a row
            // rather than the dialog.
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID != "")
            {
                // Adds an extra condition that limits the list to the ear numbers that BalanceSql
                // reports for this sty on the change date; int.Parse requires the sty ID box to
                // hold digits.
                strWhere = " and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, _ChangeTime, int.Parse(PigStyID)) + ")";
            }
            BreederList _BreederList = new BreederList(myPlus, strWhere);
            _BreederList.Owner = this;
            _BreederList.ShowDialog();
            // Writing the returned ear numbers into the box runs the TextChanged handler, which
            // recalculates Amount and Weight.
            txtEarNumber.Text = _strValue;
        }

        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
        {
            CompanyList _CompanyList = new CompanyList(myPlus);
            _CompanyList.Owner = this;
            _CompanyList.ShowDialog();
            txtCompanyName.Text = CompanyName;
            txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
        }

        private void txtEarNumber_TextChanged(object sender, EventArgs e)
        {
            // Recalculates on every edit of the box, including typing, and each recalculation
            // calls the weight service once per ear number.
            autoSet();
        }

        /// <summary>
        /// 按耳号自动计算数量和重量
        /// </summary>
        private void autoSet()
        {
            // An empty box keeps the current Amount and Weight values and makes no service call.
            if (txtEarNumber.Text == "") return;
            DateTime _ChangeTime = DateTime.Today;
            string strChangeTime = dTPChangeTime.Value.ToShortDateString();
            if (CommonClass.Common.IsDatetime(strChangeTime))
            {
                _ChangeTime = DateTime.Parse(DateTime.Parse(strChangeTime).ToShortDateString());
            }
            // Ear numbers are comma-separated and each piece counts as one pig: "A1,A2,A3" gives
            // Amount 3, and "A1," gives 2 because the empty piece after the comma is counted.
            string[] _EarNumbers = txtEarNumber.Text.ToString().Split(',');
            txtAmount.Text = _EarNumbers.Length.ToString();
            SRDataCheck.SDataCheckClient _SDataCheckClient = new SRDataCheck.SDataCheckClient();
            decimal weight = 0;
            for (int i = 0; i < _EarNumbers.Length; i++)
            {
                // Weight is the sum of each ear number's weight on the change date, as the service
                // reports it, added up as a decimal.
                weight = weight + _SDataCheckClient.EarNumberWeight(myPlus.CorpID, myPlus.DeptID, _ChangeTime, _EarNumbers[i]);
            }
            _SDataCheckClient.Close();
            txtWeight.Text = weight.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SRChange.Change _Change = new SRChange.Change();
            // ChangeTime combines the chosen day with the current clock time, e.g. the picked day
            // at 14:35 if saved then; it stays null when the date text doesn't parse.
            string _ChangeTime = dTPChangeTime.Value.ToShortDateString();
            DateTime? Time = null;
            if (CommonClass.Common.IsDatetime(_ChangeTime))
            {
                Time = DateTime.Parse(DateTime.Parse(_ChangeTime).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }
            _Change.ChangeTime = Time;

            // The pig sty is the only required field; saving stops and focuses the picker when it
            // is empty.
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                pictureBoxPigStyID.Focus();
                return;
            }
            _Change.PigStyID = int.Parse(PigStyID);
            _Change.ChangeTypeID = int.Parse(cbChangeType.SelectedValue.ToString());
            // Each free-text value has its single quotes doubled and all '=' characters removed
            // before it is sent.
            _Change.ChangeReason = txtChangeReason.Text.ToString().Replace("'", "''").Replace("=", "");
            _Change.EarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");

            string _strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            int _Amount = 0;
            // Numeric fields that fail the check become 0 rather than blocking the save: Amount
            // "abc" gives 0, and Weight "12.5" gives 12.5.
            if (CommonClass.Common.IsNumberic(_strAmount))
            {
                _Amount = int.Parse(_strAmount);
            }
            _Change.Amount = _Amount;

            string _strPigDays = txtPigDays.Text.ToString().Replace("'", "''").Replace("=", "");
            int _PigDays = 0;
            if (CommonClass.Common.IsNumberic(_strPigDays))
            {
                _PigDays = int.Parse(_strPigDays);
            }
            _Change.PigDays = _PigDays;

            string _strDefects = txtDefects.Text.ToString().Replace("'", "''").Replace("=", "");
            int _Defects = 0;
            if (CommonClass.Common.IsNumberic(_strDefects))
            {
                _Defects = int.Parse(_strDefects);
            }
            _Change.Defects = _Defects;

            string _strWeight = txtWeight.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal _Weight = 0;
            if (CommonClass.Common.IsDecimal(_strWeight))
            {
                _Weight = decimal.Parse(_strWeight);
            }
            _Change.Weight = _Weight;

            string _strPrice = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal _Price = 0;
            if (CommonClass.Common.IsDecimal(_strPrice))
            {
                _Price = decimal.Parse(_strPrice);
            }
            _Change.Price = _Price;

            string _strDraneraID_Company_CompanyName = txtDraneraID_Company_CompanyName.Text.ToString().Replace("'", "''").Replace("=", "");
            int _DraneraID_Company_CompanyName = 0;
            if (CommonClass.Common.IsNumberic(_strDraneraID_Company_CompanyName))
            {
                _DraneraID_Company_CompanyName = int.Parse(_strDraneraID_Company_CompanyName);
            }
            _Change.DraneraID_Company_CompanyName = _DraneraID_Company_CompanyName;
            // With no price type selected, an empty string is sent.
            _Change.DraneraCodd_PriceType = cmbPriceType.SelectedValue == null ? "" : cmbPriceType.SelectedValue.ToString();
            _Change.Remark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");

            // A null Dr means a new record and is sent through SaveInsert; otherwise the row's ID
            // is attached and SaveUpdate runs.
            if (Dr == null)
            {
                ProgressForm _ProgressForm = new ProgressForm();
                _ProgressForm.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged += new ProgressChangedEventHandler(_ProgressForm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                // This form's completion handler is added before the progress form's, so it runs
                // first.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_ProgressForm.OnProcessCompleted);
                worker.RunWorkerAsync(_Change);
            }
            else
            {
                // Stored in the field because SaveUpdate reads ID from here.
                ID = int.Parse(Dr[0]["ID"].ToString());
                _Change.ID = ID;
                ProgressForm _ProgressForm = new ProgressForm();
                _ProgressForm.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged += new ProgressChangedEventHandler(_ProgressForm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_ProgressForm.OnProcessCompleted);
                worker.RunWorkerAsync(_Change);
            }
        }

        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the service returns an empty string on success and a
            // message otherwise.
            SRChange.Change _Change = e.Argument as SRChange.Change;
            SChangeClient client = new SChangeClient();
            string ret = client.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID,
                _Change.ChangeTime, _Change.PigStyID, _Change.ChangeTypeID, _Change.ChangeReason,
                _Change.EarNumber, _Change.Amount, _Change.PigDays, _Change.Defects,
                _Change.Weight, _Change.Price, _Change.DraneraID_Company_CompanyName,
                _Change.DraneraCodd_PriceType, _Change.Remark);
            client.Close();

            // A non-empty result is shown to the user and the run is marked cancelled, so
            // InsertCompleted returns without any message or refresh.
            if (ret != "")
            {
                MessageBox.Show(ret, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // CancelAsync sets CancellationPending because WorkerSupportsCancellation is true,
                // so the next check turns into e.Cancel.
                if (worker.IsBusy) worker.CancelAsync();
                if (worker.CancellationPending) e.Cancel = true;
                return;
            }
            else
            {
                // Reporting 100 drives the progress form; the half-second sleep delays completion
                // after that report.
                worker.ReportProgress(100, ret);
                System.Threading.Thread.Sleep(500);
            }
        }

        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is set when SaveInsert threw, for example because the service call failed,
            // and only a general message is shown.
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
                // On success the owning list reloads and the form stays open for further entries.
                if (upForm != null)
                {
                    upForm.DataBind();
                }
                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            SRChange.Change _Change = e.Argument as SRChange.Change;
            SChangeClient client = new SChangeClient();
            // Uses the ID field set in button1_Click; the argument list otherwise matches Inserts
            // with the ID added after StaffID.
            string ret = client.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID,
                _Change.ChangeTime, _Change.PigStyID, _Change.ChangeTypeID, _Change.ChangeReason,
                _Change.EarNumber, _Change.Amount, _Change.PigDays, _Change.Defects,
                _Change.Weight, _Change.Price, _Change.DraneraID_Company_CompanyName,
                _Change.DraneraCodd_PriceType, _Change.Remark);
            client.Close();

            // A non-empty result is handled as in SaveInsert: it is shown, and the run ends as
            // cancelled.
            if (ret != "")
            {
                MessageBox.Show(ret, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy) worker.CancelAsync();
                if (worker.CancellationPending) e.Cancel = true;
                return;
            }
            else
            {
                worker.ReportProgress(100, ret);
                System.Threading.Thread.Sleep(500);
            }
        }

        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Same outcomes as InsertCompleted; only the success message differs.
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
                // upForm is null when the form was opened with an ear number and pig sty, so
                // nothing is refreshed then.
                if (upForm != null)
                {
                    upForm.DataBind();
                }
                MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
