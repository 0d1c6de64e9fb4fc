/*
 * Records a move of suckling piglets from one sow and sty to another, either as a new record or as
 * an edit of the row passed in. The user picks the source sty through a modal list dialog. That
 * fills the number text box, whose TextChanged handler loads the sty's sows into DtSow and its
 * piglets into DtPiggy and sets up auto-complete lists. The Leave and Enter handlers then check
 * typed ear numbers against those tables. Picking piglets triggers autoSet, which fills count and
 * weight. Saving builds a PiggyMoveSty and sends it to the insert or update service call on a
 * BackgroundWorker, with a progress form and the parent list refreshed when it finishes.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using CommonClass;
using PigFarm2.SRPiggyMoveSty;
using PigFarm2.SRDataCheck;
using PigFarm2.SRPiggyBreeder;
using PigFarm2.SRBreeder;
namespace PigFarm2
{
    public partial class EditPiggyMoveSty : Form
    {
        /// <summary>
        /// Builds the controls only: myPlus, Dr and upForm stay null, so Load shows an empty form
        /// and any save would take the insert path.
        /// </summary>
        public EditPiggyMoveSty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigned anew in button1_Click before each RunWorkerAsync; SaveInsert and SaveUpdate
        /// read this field to report progress and to cancel, so it must point at the running
        /// worker.
        /// </summary>
        private BackgroundWorker worker = null;

        #region【自定义变量】
        /// <summary>
        /// Session context whose CorpID, DeptID, StaffID and CorpParameters are passed to every
        /// query, dialog and service call below.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Set from Dr[0]["ID"] only on the update path of button1_Click, just before the worker
        /// starts; SaveUpdate sends this field to the service.
        /// </summary>
        private int ID;
        /// <summary>
        /// List form refreshed through DataBind after a successful save; when null, the refresh and
        /// the success message are both skipped.
        /// </summary>
        private frmPiggyMoveSty upForm;
        /// <summary>
        /// Null means a new record; otherwise only Dr[0] is read, both for the initial field values
        /// in Load and for the record ID on save.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Sows of the source sty, filled by txtPigStyNumber_TextChanged and searched by
        /// txtSowEarNumber_Leave to check a typed sow ear number.
        /// </summary>
        private DataTable DtSow;
        /// <summary>
        /// Candidate piglets, replaced either by the source sty's piglets or by one sow's piglets;
        /// txtEarNumber_Leave checks each typed piglet against it.
        /// </summary>
        private DataTable DtPiggy;
        /// <summary>
        /// Handlers copy this into a text box right after a breeder or piglet list dialog closes,
        /// so the chosen ear numbers are expected here by then.
        /// </summary>
        private string _strValue;

        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        /// <summary>
        /// Dr is stored before the controls are built; the Load handler reads it later to decide
        /// whether to fill the form.
        /// </summary>
        public EditPiggyMoveSty(frmPiggyMoveSty _frmPiggyMoveSty, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmPiggyMoveSty;
            myPlus = _myPlus;
        }
        #endregion

        #region [自定义PigStyNumber值传递]

        /// <summary>
        /// Read by pictureBoxPigStyID_Click after the source sty dialog closes and copied into the
        /// visible read-only sty number box.
        /// </summary>
        private string _PigStyNumber;

        public string PigStyNumber
        {
            get { return _PigStyNumber; }
            set { _PigStyNumber = value; }
        }
        #endregion

        #region [自定义PigStyID值传递]

        /// <summary>
        /// Holds the current source sty ID; handlers reload it from the hidden txtPigStyID box
        /// before using it, and txtPigStyNumber_TextChanged uses it to query sows and piglets.
        /// </summary>
        private string _PigStyID;

        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }
        #endregion

        #region 【弹出拼出猪舍选择窗口】
        /// <summary>
        /// Opens the sty list in "out" mode as a modal child. Setting the number box fires its
        /// TextChanged handler, which reads the PigStyID property rather than the hidden box, so
        /// the property must already hold the ID at that moment. If the number text is unchanged,
        /// no reload happens.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList ct = new PigStyList(myPlus, "out");
            ct.Owner = this;
            ct.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }
        #endregion

        #region 【弹出猪舍母猪选择窗口】
        /// <summary>
        /// Uses the picked move date with its time removed, or today if the picker text does not
        /// parse. Offers only female breeders ('0' in DraneraCodd_Sex) that are both in the to-wean
        /// set and housed in the chosen sty on that date. Int32.Parse needs a numeric sty ID in the
        /// hidden box.
        /// </summary>
        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            string temDateTime = dTPMoveTime.Value.ToShortDateString();
            DateTime startDate = DateTime.Today;

            if (Common.IsDatetime(temDateTime))
            {
                startDate = DateTime.Parse(DateTime.Parse(temDateTime).ToShortDateString());
            }

            PigStyID = txtPigStyID.Text.ToString();

            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                BreederList breFrom = new BreederList(myPlus, " and DraneraCodd_Sex = '" + "0" + "' and EarNumber in ("
                    + BalanceSql.SowsToWean(myPlus.CorpID, myPlus.DeptID, startDate) + ") and EarNumber in ("
                    + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, startDate, Int32.Parse(PigStyID)) + ")");
                breFrom.Owner = this;
                breFrom.ShowDialog();
                this.txtSowEarNumber.Text = _strValue;
            }
        }
        #endregion

        #region 【拼窝仔猪弹出窗口】
        /// <summary>
        /// Requires a sow ear number first. The sow number has single quotes doubled and '='
        /// removed before it is placed in the filter. The list then offers that sow's piglets as of
        /// the move date, leaving out piglets already recorded as moved out or weaned by then.
        /// </summary>
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            string temDateTime = dTPMoveTime.Value.ToShortDateString();
            DateTime startDate = DateTime.Today;
            if (Common.IsDatetime(temDateTime))
            {
                startDate = DateTime.Parse(DateTime.Parse(temDateTime).ToShortDateString());
            }
            string sowearnumber = this.txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (sowearnumber == "")
            {
                MessageBox.Show("请输入母猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtSowEarNumber.Focus();
            }
            else
            {
                PiggyBreederList bgpt = new PiggyBreederList(myPlus, " and EarNumber in ("
                    + BalanceSql.PiggyBreeders(myPlus.CorpID, myPlus.DeptID, startDate, sowearnumber) + ") "
                    + "and not (EarNumber in ("
                    + BalanceSql.PiggyOuts(myPlus.CorpID, myPlus.DeptID, startDate) + ")) "
                    + "and not (EarNumber in ("
                    + BalanceSql.PiggyWeans(myPlus.CorpID, myPlus.DeptID, startDate) + ")) ");
                bgpt.Owner = this;
                bgpt.ShowDialog();
  
                this.txtEarNumber.Text = _strValue;
            }
        }
        #endregion

        #region [自定义IntoPigStyNumber值传递]

        /// <summary>
        /// Read by pictureBoxIntoPigStyID_Click after the destination sty dialog closes.
        /// </summary>
        private string _IntoPigStyNumber;

        public string IntoPigStyNumber
        {
            get { return _IntoPigStyNumber; }
            set { _IntoPigStyNumber = value; }
        }
        #endregion

        #region [自定义IntoPigStyID值传递]

        /// <summary>
        /// Destination sty ID, reloaded from the hidden txtIntoPigStyID box by the handlers;
        /// txtIntoPigStyNumber_TextChanged queries with it.
        /// </summary>
        private string _IntoPigStyID;

        public string IntoPigStyID
        {
            get { return _IntoPigStyID; }
            set { _IntoPigStyID = value; }
        }
        #endregion

        #region 【弹出拼入猪舍选择窗口】
        /// <summary>
        /// Same as the source picker but in "in" mode; the number box's TextChanged handler then
        /// loads the destination sty's sows for auto-complete, using the IntoPigStyID property.
        /// </summary>
        private void pictureBoxIntoPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList ct = new PigStyList(myPlus, "in");
            ct.Owner = this;
            ct.ShowDialog();
            this.txtIntoPigStyNumber.Text = IntoPigStyNumber;
            this.txtIntoPigStyID.Text = IntoPigStyID;
        }
        #endregion

        #region 【弹出猪舍拼入母猪选择窗口】
        /// <summary>
        /// Offers female breeders that are in the fostering set and housed in the destination sty
        /// on the move date; the chosen value arrives through _strValue like the other pickers.
        /// </summary>
        private void pictureBoxIntoSowEarNumber_Click(object sender, EventArgs e)
        {
            IntoPigStyID = txtIntoPigStyID.Text.ToString();

            if (IntoPigStyID == "")
            {
                MessageBox.Show("请先选择拼入舍号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtSowEarNumber.Focus();
            }
            else
            {
                string temDateTime = dTPMoveTime.Value.ToShortDateString();
                DateTime startDate = DateTime.Today;

                if (Common.IsDatetime(temDateTime))
                {
                    startDate = DateTime.Parse(DateTime.Parse(temDateTime).ToShortDateString());
                }

                BreederList breTo = new BreederList(myPlus, " and DraneraCodd_Sex = '" + "0" + "' and EarNumber in ("
                    + BalanceSql.SowsToFost(myPlus.CorpID, myPlus.DeptID, startDate) + ") and EarNumber in ("
                    + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, startDate, Int32.Parse(IntoPigStyID)) + ") ");
                breTo.Owner = this;
                breTo.ShowDialog();
                this.txtIntoSowEarNumber.Text = _strValue;
            }
        }
        #endregion

        #region 【加载修改初始数据】

        /// <summary>
        /// Fills the form only when an existing row was passed. Hidden txtPigStyID and the PigStyID
        /// property are set before the sty number text, so the TextChanged it fires can load the
        /// sow and piglet lists. Setting txtEarNumber runs autoSet, which recomputes count and
        /// weight, but the stored Amount and Weight written afterwards replace those values.
        /// </summary>
        private void EditPiggyMoveSty_Load(object sender, EventArgs e)
        {
            if (Dr != null)
            {
                // The stored MoveTime is parsed, cut to its date and parsed again, so the picker
                // shows the day with no time part.
                this.dTPMoveTime.Value = DateTime.Parse(DateTime.Parse(Dr[0]["MoveTime"].ToString()).ToShortDateString());
                this.txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                PigStyID = this.txtPigStyID.Text;
                this.txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                this.txtSowEarNumber.Text = Dr[0]["SowEarNumber"].ToString();
                this.txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                this.txtIntoPigStyID.Text = Dr[0]["IntoPigStyID"].ToString();
                this.txtIntoPigStyNumber.Text = Dr[0]["IntoPigStyNumber"].ToString();
                this.txtIntoSowEarNumber.Text = Dr[0]["IntoSowEarNumber"].ToString();
                this.txtAmount.Text = Dr[0]["Amount"].ToString();
                this.txtWeight.Text = Dr[0]["Weight"].ToString();
                this.txtRemark.Text = Dr[0]["Remark"].ToString();
            }
        }
        #endregion

        #region 【保存】
        /// <summary>
        /// Builds the record from the form and starts the save. Both sty IDs are required; either
        /// one missing shows a prompt and returns before any service call. Text fields have single
        /// quotes doubled and '=' removed before they are stored on the record.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PiggyMoveSty mm = new PiggyMoveSty();

            string temMoveTime = dTPMoveTime.Value.ToShortDateString();
            DateTime? MoveTime = null;
            if (Common.IsDatetime(temMoveTime))
            {
                // Combines the picked day with the current clock time, so a day picked while the
                // clock reads 14:30 is saved as that day at 14:30; if the picker text does not
                // parse, MoveTime stays null.
                MoveTime = DateTime.Parse(DateTime.Parse(temMoveTime).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }
            mm.MoveTime = MoveTime;
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            mm.PigStyID = Int32.Parse(PigStyID);
            string SowEarNumber = this.txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            mm.SowEarNumber = SowEarNumber;
            string EarNumber = this.txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            mm.EarNumber = EarNumber;

            IntoPigStyID = txtIntoPigStyID.Text.ToString();
            if (IntoPigStyID == "")
            {
                MessageBox.Show("请先选择拼入舍号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            mm.IntoPigStyID = Int32.Parse(IntoPigStyID);
            string IntoSowEarNumber = this.txtIntoSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            mm.IntoSowEarNumber = IntoSowEarNumber;

            string temAmount = this.txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            int Amount = 0;
            // Non-numeric amount text gives 0; a decimal is truncated by the cast, so "12.7"
            // becomes 12.
            if (Common.IsDecimal(temAmount))
            {
                Amount = (int)Decimal.Parse(temAmount);
            }
            mm.Amount = Amount;
            string temWeight = this.txtWeight.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Weight = 0;
            // Non-numeric weight text gives 0; otherwise the decimal is kept as typed.
            if (Common.IsDecimal(temWeight))
            {
                Weight = Decimal.Parse(temWeight);
            }
            mm.Weight = Weight;
            string Remark = this.txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            mm.Remark = Remark;
            // No source row means insert; otherwise update. Both paths wire this form's completed
            // handler before the progress form's, so the list refresh runs first, then the
            // progress form's handler.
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

        //添加
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread with the record built in button1_Click. On an exception
            // the client is aborted and the exception rethrown, so InsertCompleted sees it in
            // e.Error.
            PiggyMoveSty ins = e.Argument as PiggyMoveSty;

            SPiggyMoveStyClient myService = new SPiggyMoveStyClient();
            string reStr;
            try
            {
                reStr = myService.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, ins.MoveTime, ins.PigStyID, ins.SowEarNumber, ins.EarNumber, ins.IntoPigStyID, ins.IntoSowEarNumber, ins.Amount, ins.Weight, ins.Remark);
                myService.Close();
            }
            catch
            {
                myService.Abort();
                throw;
            }
            // A non-empty return is shown as the service's message. CancelAsync sets
            // CancellationPending because cancellation is enabled, so e.Cancel becomes true and
            // InsertCompleted returns without refreshing.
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
                // An empty return counts as success: progress is reported as 100 and the worker
                // pauses half a second before finishing.
                worker.ReportProgress(100, reStr);//可异步
                System.Threading.Thread.Sleep(500);
            }
        }

        //添加完成
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error wins over cancellation: a thrown service call gives a generic configuration
            // warning, a cancelled save does nothing, and only otherwise is the parent list
            // rebound and completion announced.
            if (e.Error != null)
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (e.Cancelled)
                return;
            else if (upForm != null)
            {
                upForm.DataBind();
                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 【保存修改】

        //修改
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            // Mirrors SaveInsert, but sends the ID field set in button1_Click rather than a value
            // read from the argument.
            PiggyMoveSty ups = e.Argument as PiggyMoveSty;

            SPiggyMoveStyClient myService = new SPiggyMoveStyClient();
            string reStr;
            try
            {
                reStr = myService.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, ups.MoveTime, ups.PigStyID, ups.SowEarNumber, ups.EarNumber, ups.IntoPigStyID, ups.IntoSowEarNumber, ups.Amount, ups.Weight, ups.Remark);
                myService.Close();
            }
            catch
            {
                myService.Abort();
                throw;
            }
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
                worker.ReportProgress(100, reStr);//可异步
                System.Threading.Thread.Sleep(500);
            }
        }

        //修改完成
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Same outcome rules as InsertCompleted, with an edit-complete message.
            if (e.Error != null)
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (e.Cancelled)
                return;
            else if (upForm != null)
            {
                upForm.DataBind();
                MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region【窝重量和总数】
        /// <summary>
        /// Fires on typing, on the piglet dialog filling the box, and on Load, so each change
        /// triggers a weight lookup.
        /// </summary>
        private void txtEarNumber_TextChanged(object sender, EventArgs e)
        {
            autoSet();
        }
        #endregion

        #region【自动设置函数】

        /// <summary>
        /// Source sty auto-complete lists, kept for the form's lifetime and cleared and refilled
        /// each time the source sty number changes.
        /// </summary>
        private AutoCompleteStringCollection acSow = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection acPiggy = new AutoCompleteStringCollection();

        //自动设置
        private void autoSet()
        {
            // Counts piglets as the comma-separated parts of the text: "A1,A2,A3" gives 3, and a
            // trailing comma such as "A1," gives 2 because Split keeps the empty part. The total
            // weight comes from the service for the whole string. The client is created and closed
            // even when the text is empty, in which case both boxes are left alone.
            SDataCheckClient myService = new SDataCheckClient();
            //窝重量和总数自动
            if (this.txtEarNumber.Text != "")
            {
                string EarNumbers = this.txtEarNumber.Text.ToString();
                string EarNumber = this.txtEarNumber.Text.ToString();
                int Amount = EarNumber.Split(',').Length;
                txtAmount.Text = Amount.ToString();
                decimal weight = myService.PiggyEarNumbersWeight(myPlus.CorpID, myPlus.DeptID, EarNumbers);
                this.txtWeight.Text = weight.ToString();
            }
            myService.Close();
        }
        #endregion

        #region 【拼出猪舍母猪和仔猪自动完成】
        /// <summary>
        /// Runs only when PigStyID is set. It loads the sows housed in the sty on the move date
        /// into DtSow and acSow, and the sty's piglets into DtPiggy and acPiggy. The sow and piglet
        /// boxes then suggest those ear numbers.
        /// </summary>
        private void txtPigStyNumber_TextChanged(object sender, EventArgs e)
        {
            string temDateTime = dTPMoveTime.Value.ToShortDateString();
            DateTime? startDate = null;

            if (Common.IsDatetime(temDateTime))
            {
                startDate = DateTime.Parse(temDateTime);
            }
            string strWhere = "";
            if (!string.IsNullOrEmpty(PigStyID))
            {
                strWhere = strWhere + " and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, DateTime.Parse(temDateTime), Int32.Parse(PigStyID)) + ")";

                SBreederClient breFrom = new SBreederClient();
                DtSow = breFrom.getBreederTable(myPlus.CorpID, myPlus.DeptID, strWhere, 2000, 1).Tables[0];
                breFrom.Close();
                acSow.Clear();

                for (int i = 0; i < DtSow.Rows.Count; i++)
                {
                    acSow.Add(DtSow.Rows[i]["Earnumber"].ToString());
                }
                txtSowEarNumber.AutoCompleteCustomSource = acSow;

                SPiggyBreederClient PiggyBreeder = new SPiggyBreederClient();
                DtPiggy = PiggyBreeder.getPiggyBreederTable(myPlus.CorpID, myPlus.DeptID, " and PigStyID = " + PigStyID + " ", 1000, 1).Tables[0];
                PiggyBreeder.Close();
                acPiggy.Clear();

                for (int i = 0; i < DtPiggy.Rows.Count; i++)
                {
                    acPiggy.Add(DtPiggy.Rows[i]["Earnumber"].ToString());
                }
                txtEarNumber.AutoCompleteCustomSource = acPiggy;
            }
        }
        #endregion

        #region【事件】
        private void labelPigStyID_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With no sow entered, the corp parameter "PiggyMoveSty" decides: 1 allows moving piglets
        /// of the whole sty; anything else demands a sow and keeps focus. A typed sow must appear
        /// in DtSow, so DtSow must already hold the source sty's sows. A valid sow narrows DtPiggy
        /// to her piglets. The piglet suggestions are rebuilt from DtPiggy in both accepted cases.
        /// </summary>
        private void txtSowEarNumber_Leave(object sender, EventArgs e)
        {
            string sowearnumber = this.txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (sowearnumber == "")
            {
                if (SysData.GetParameters(myPlus.CorpParameters, "PiggyMoveSty") == 1)
                {
                    SPiggyBreederClient PiggyBreeder = new SPiggyBreederClient();
                    DtPiggy = PiggyBreeder.getPiggyBreederTable(myPlus.CorpID, myPlus.DeptID, " and PigStyID = " + PigStyID + " ", 1000, 1).Tables[0];
                    PiggyBreeder.Close();
                }
                else
                {
                    MessageBox.Show("请输入母猪耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSowEarNumber.Focus();
                    return;
                }
            }
            else
            {
                // The quote-doubled ear number fits DataTable expression syntax; the count of
                // matching rows decides whether the sow belongs to the source sty.
                int Record = Int32.Parse(DtSow.Compute("Count(ID)", " EarNumber = '" + sowearnumber + "'").ToString());
                if (Record == 0)
                {
                    MessageBox.Show("母猪耳号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSowEarNumber.Focus();
                    return;
                }
                else
                {
                    SPiggyBreederClient PiggyBreeder = new SPiggyBreederClient();
                    DtPiggy = PiggyBreeder.getPiggyBreederTable(myPlus.CorpID, myPlus.DeptID, " and  SowEarNumber = '" + sowearnumber + "' ", 1000, 1).Tables[0];
                    PiggyBreeder.Close();
                }
            }
            AutoCompleteStringCollection aclogin = new AutoCompleteStringCollection();

            for (int i = 0; i < DtPiggy.Rows.Count; i++)
            {
                aclogin.Add(DtPiggy.Rows[i]["Earnumber"].ToString());
            }
            txtEarNumber.AutoCompleteCustomSource = aclogin;
        }

        /// <summary>
        /// Entering the piglet box without a sow shows a warning and sends focus back to the sow
        /// box.
        /// </summary>
        private void txtEarNumber_Enter(object sender, EventArgs e)
        {
            string sowearnumber = this.txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (sowearnumber == "")
            {
                MessageBox.Show("请输入母猪耳号！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSowEarNumber.Focus();
            }
        }

        /// <summary>
        /// Checks each comma-separated piglet, trimmed, against DtPiggy and stops at the first
        /// unknown one: for "A1, X9" with X9 absent, A1 passes and the warning names no specific
        /// number. It only warns; saving is still possible.
        /// </summary>
        private void txtEarNumber_Leave(object sender, EventArgs e)
        {
            string earnumber = this.txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (earnumber != "")
            {
                foreach (string oneEarNumber in earnumber.Split(','))
                {
                    int Record = Int32.Parse(DtPiggy.Compute("Count(ID)", " EarNumber = '" + oneEarNumber.Trim() + "'").ToString());
                    if (Record == 0)
                    {
                        MessageBox.Show("仔猪耳号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtEarNumber.Focus();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Entering the sow box refreshes PigStyID from the hidden box and, if no source sty is
        /// chosen yet, prompts and moves focus to the sty picker.
        /// </summary>
        private void txtSowEarNumber_Enter(object sender, EventArgs e)
        {
            PigStyID = txtPigStyID.Text.ToString();

            if (PigStyID == "")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                pictureBoxPigStyID.Focus();
            }
        }

        /// <summary>
        /// Builds the destination sow suggestions from sows housed in the destination sty on the
        /// move date; unlike the source side, a new collection is made each time and no table is
        /// kept for later checks.
        /// </summary>
        private void txtIntoPigStyNumber_TextChanged(object sender, EventArgs e)
        {
            string temDateTime = dTPMoveTime.Value.ToShortDateString();
            DateTime? startDate = null;

            if (Common.IsDatetime(temDateTime))
            {
                startDate = DateTime.Parse(temDateTime);
            }
            string strWhere = "";
            if (!string.IsNullOrEmpty(IntoPigStyID))
            {
                strWhere = strWhere + " and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, DateTime.Parse(temDateTime), Int32.Parse(IntoPigStyID)) + ")";
                SBreederClient breFrom = new SBreederClient();
                DataTable DtIntoSow = breFrom.getBreederTable(myPlus.CorpID, myPlus.DeptID, strWhere, 2000, 1).Tables[0];
                breFrom.Close();
                AutoCompleteStringCollection aclogin = new AutoCompleteStringCollection();

                for (int i = 0; i < DtIntoSow.Rows.Count; i++)
                {
                    aclogin.Add(DtIntoSow.Rows[i]["Earnumber"].ToString());
                }
                txtIntoSowEarNumber.AutoCompleteCustomSource = aclogin;
            }
        }
        #endregion
    }
}
