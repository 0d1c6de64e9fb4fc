/*
 * A Windows Forms dialog that adds or edits one sick record for a pig sty. A null row array makes
 * the save an insert; otherwise the first row pre-fills the controls on Load and its ID drives an
 * update. Clicking a picture box opens a picker dialog owned by this form, and once it closes, the
 * values left in PigStyNumber, PigStyID or strValue are copied into the text boxes. Saving
 * validates the inputs into a Sick object and hands it to a BackgroundWorker whose DoWork calls
 * the sick service, while the completion handlers refresh the parent list. Changing the sty text
 * rebuilds the ear-number auto-complete lists from the breeder services.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.SRSick;

namespace PigFarm2
{
    public partial class EditSick : Form
    {
        /// <summary>
        /// Session context that supplies the CorpID, DeptID and StaffID passed to the service
        /// calls.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Key of the record being edited, read from Dr[0] just before an update starts; SaveUpdate
        /// reads this field, not the Sick object's ID.
        /// </summary>
        private int ID;
        /// <summary>
        /// Parent list form, refreshed after a successful save; it stays null with the
        /// parameterless constructor, and the refresh is then skipped.
        /// </summary>
        private frmSick upForm = null;
        /// <summary>
        /// Rows selected in the parent; null means add mode, otherwise only Dr[0] is used, both to
        /// pre-fill the controls and as the update key.
        /// </summary>
        private DataRow[] Dr;
        private DataTable DtSow;
        private DataTable DtPiggy;
        /// <summary>
        /// Holds the ear number left by a BreederList dialog; it is read back right after
        /// ShowDialog returns.
        /// </summary>
        private string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        /// <summary>
        /// The worker for the current save; SaveInsert and SaveUpdate use this field to report
        /// progress or cancel.
        /// </summary>
        private BackgroundWorker worker = null;
        /// <summary>
        /// Suggestion lists rebuilt in txtPigStyNumber_TextChanged; they are cleared and refilled
        /// each time, not replaced.
        /// </summary>
        private AutoCompleteStringCollection acSow = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection acPiggy = new AutoCompleteStringCollection();
        //构造函数
        public EditSick()
        {
            InitializeComponent();
        }
        //构造函数
        public EditSick(frmSick _frmSick, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmSick;
            myPlus = _myPlus;
        }
        private string _PigStyNumber;
        /// <summary>
        /// Copied into txtPigStyNumber after the sty picker closes.
        /// </summary>
        public string PigStyNumber
        {
            get { return _PigStyNumber; }
            set { _PigStyNumber = value; }
        }
        private string _PigStyID;
        /// <summary>
        /// Overwritten from the hidden txtPigStyID before each ear-number lookup and each save.
        /// </summary>
        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }
        /// <summary>
        /// Opens the sty picker modally with the "out" argument. Because ShowDialog blocks, both
        /// properties are copied only after the picker closes, and the text assignment raises
        /// txtPigStyNumber_TextChanged when the number changes.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList frmForm = new PigStyList(myPlus, "out");
            frmForm.Owner = this;
            frmForm.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }

        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            // Limits the breeder list to DraneraCodd_Sex = '0', the same code
            // pictureBoxEarNumber_Click uses for sows and gilts.
            BreederList frmForm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            frmForm.Owner = this;
            frmForm.ShowDialog();
            txtSowEarNumber.Text = _strValue;
        }

        /// <summary>
        /// Requires a sty, looks up its pig type, then opens the breeder list limited to the
        /// matching sex and to the ear numbers in that sty as of the selected date.
        /// </summary>
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID == "")
            {
                MessageBox.Show("请输入猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPigStyID.Focus();
                return;
            }
            PigFarm2.SRPigSty.SPigStyClient MyService = new PigFarm2.SRPigSty.SPigStyClient();
            int i = MyService.GetPigSty(myPlus.CorpID, myPlus.DeptID, int.Parse(PigStyID)).PigTypeID;
            MyService.Close();//关闭服务器连接
            // Maps pig type to a sex code: the two sow types give "0", the three boar types give
            // "1", and any other type keeps "2".
            string strSex = "2";
            if (i == Convert.ToInt32(PigTypeInfo.TCode.母猪) || i == Convert.ToInt32(PigTypeInfo.TCode.后备母猪))
            {
                strSex = "0";
            }
            else if (i == Convert.ToInt32(PigTypeInfo.TCode.种公猪) || i == Convert.ToInt32(PigTypeInfo.TCode.商品公猪) || i == Convert.ToInt32(PigTypeInfo.TCode.后备公猪))
            {
                strSex = "1";
            }
            // The picked date is formatted as a short date and parsed back; if Common.IsDatetime
            // rejects it, today's date is used instead.
            string strSickTime = dTPSickTime.Value.ToShortDateString().Replace("'", "''").Replace("=", "");
            DateTime AStartDate = DateTime.Today;
            if (Common.IsDatetime(strSickTime))
            {
                AStartDate = DateTime.Parse(strSickTime);
            }
            // The filter is built by concatenation, and BalanceSql.PigStyEarNumbers supplies the
            // contents of the IN list.
            BreederList frmForm = new BreederList(myPlus, " and DraneraCodd_Sex = '" + strSex + "' and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, AStartDate, int.Parse(PigStyID)) + ")  ");
            frmForm.Owner = this;
            frmForm.ShowDialog();
            txtEarNumber.Text = _strValue;
        }

        /// <summary>
        /// The combo box is bound before the row values are applied, because SelectedValue can only
        /// select an item once the CodeCode values are in its data source.
        /// </summary>
        private void EditSick_Load(object sender, EventArgs e)
        {
            PigFarm2.SRCorpCode.SCorpCodeClient MyServiceDraneraCodu_SickName = new PigFarm2.SRCorpCode.SCorpCodeClient();
            cbDraneraCodu_SickName.DataSource = MyServiceDraneraCodu_SickName.getCorpCodeTable(myPlus.CorpID, " and codetypecode = 'SickName'").Tables[0];
            MyServiceDraneraCodu_SickName.Close();//关闭服务器连接
            cbDraneraCodu_SickName.DisplayMember = "CodeName";
            cbDraneraCodu_SickName.ValueMember = "CodeCode";

            if (Dr != null)
            {
                // SickTime must parse as a DateTime, or Load throws.
                dTPSickTime.Value = DateTime.Parse(Dr[0]["SickTime"].ToString());
                txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                // Setting this text raises txtPigStyNumber_TextChanged, which only rebuilds
                // suggestions when the PigStyID property is already set.
                txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                cbDraneraCodu_SickName.SelectedValue = Dr[0]["DraneraCodu_SickName"].ToString();
                txtSowEarNumber.Text = Dr[0]["SowEarNumber"].ToString();
                txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtBirthDays.Text = Dr[0]["BirthDays"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
            }
        }
        /// <summary>
        /// Validation stops at the first missing field, showing a message and moving focus. Only
        /// when every check passes is a progress form shown and a worker started, with insert or
        /// update chosen by whether Dr is null.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)//保存
        {
            Sick sltGS = new Sick();
            // Single quotes are doubled and '=' is removed from text values before they leave the
            // form.
            string strSickTime = dTPSickTime.Value.ToShortDateString().Replace("'", "''").Replace("=", "");
            DateTime? ASickTime = null;
            if (Common.IsDatetime(strSickTime))
            {
                // Stores the chosen day with the current clock time, so a day picked and saved at
                // 14:05 is stored with 14:05.
                ASickTime = DateTime.Parse(strSickTime + " " + DateTime.Now.ToShortTimeString());
            }
            sltGS.SickTime = ASickTime;
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID == "")
            {
                MessageBox.Show("请输入猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPigStyID.Focus();
                return;
            }
            sltGS.PigStyID = int.Parse(PigStyID);
            if (cbDraneraCodu_SickName.SelectedValue == null)
            {
                MessageBox.Show("请选择疾病名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cbDraneraCodu_SickName.Focus();
                return;
            }
            string strDraneraCodu_SickName = cbDraneraCodu_SickName.SelectedValue.ToString();
            sltGS.DraneraCodu_SickName = strDraneraCodu_SickName;
            string strSowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            sltGS.SowEarNumber = strSowEarNumber;
            string strEarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            sltGS.EarNumber = strEarNumber;
            string strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            // Amount is converted before the empty check. Non-empty text that Common.IsDecimal
            // rejects is saved as 0, and the int cast truncates, so 3.7 becomes 3.
            int nAmount = 0;
            if (Common.IsDecimal(strAmount))
            {
                nAmount = (int)decimal.Parse(strAmount);
            }
            sltGS.Amount = nAmount;
            if (strAmount == "")
            {
                MessageBox.Show("请输入数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtAmount.Focus();
                return;
            }
            // Same conversion and ordering as Amount.
            string strBirthDays = txtBirthDays.Text.ToString().Replace("'", "''").Replace("=", "");
            int nBirthDays = 0;
            if (Common.IsDecimal(strBirthDays))
            {
                nBirthDays = (int)decimal.Parse(strBirthDays);
            }
            sltGS.BirthDays = nBirthDays;
            if (strBirthDays == "")
            {
                MessageBox.Show("请输入日龄", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtBirthDays.Focus();
                return;
            }
            string strRemark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            sltGS.Remark = strRemark;
            if (Dr == null)
            {
                //显示进度窗口
                ProgressForm progressForm = new ProgressForm();
                progressForm.Show();
                //构造BackgroundWorker对象并初始化
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged += new ProgressChangedEventHandler(progressForm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                // Both completion handlers run in subscription order, so InsertCompleted's
                // messages come before the progress form's own completion handling.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progressForm.OnProcessCompleted);
                //调用BackgroundWorker类的RunWorkerAsync()方法，开始执行异步操作。
                worker.RunWorkerAsync(sltGS);
            }
            else
            {
                //有选择的行执行修改
                ID = int.Parse(Dr[0]["ID"].ToString());
                sltGS.ID = ID;
                //显示进度窗口
                ProgressForm progressForm = new ProgressForm();
                progressForm.Show();
                //构造BackgroundWorker对象并初始化
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged += new ProgressChangedEventHandler(progressForm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progressForm.OnProcessCompleted);
                //调用BackgroundWorker类的RunWorkerAsync()方法，开始执行异步操作。
                worker.RunWorkerAsync(sltGS);
            }
        }
        /// <summary>
        /// 保存添加
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. A thrown service error aborts the client and is rethrown,
            // so it reaches InsertCompleted as e.Error. A non-empty reply string is shown and
            // marks the work cancelled, and an empty reply means success.
            Sick sltGS = e.Argument as Sick;
            //连接服务器
            PigFarm2.SRSick.SSickClient MyService = new PigFarm2.SRSick.SSickClient();
            //添加记录并且得到服务器端返回的错误消息
            string r;
            try
            {
                r = MyService.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, sltGS.SickTime, sltGS.PigStyID, sltGS.DraneraCodu_SickName, sltGS.SowEarNumber, sltGS.EarNumber, sltGS.Amount, sltGS.BirthDays, sltGS.Remark);
            }
            catch
            {
                MyService.Abort();
                throw;
            }
            MyService.Close();//关闭服务器连接
            if (r != "")
            {
                MessageBox.Show(r, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy)
                {
                    // CancelAsync sets CancellationPending, so the next check sets e.Cancel and
                    // InsertCompleted returns without refreshing.
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                worker.ReportProgress(100, r);
                // The half-second pause leaves the progress form at 100% before completion fires.
                System.Threading.Thread.Sleep(500);
            }
        }
        /// <summary>
        /// 保存添加完成后，光棒走到100%，同时刷新表体
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any exception from SaveInsert shows a generic configuration message. A cancel, whose
            // error reply was already shown, does nothing. Success refreshes the parent and
            // confirms, but only when upForm is set.
            if (e.Error != null)//出错
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Cancelled)//主动取消
            {
                return;
            }
            else//正常运行完毕
            {
                if (upForm != null)
                {
                    upForm.DataBind();//刷新表体
                    MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// 存盘修改
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            // Follows the same flow as SaveInsert but calls Updates with the ID field captured in
            // button1_Click.
            Sick sltGS = e.Argument as Sick;
            //连接服务器
            PigFarm2.SRSick.SSickClient MyService = new PigFarm2.SRSick.SSickClient();
            //修改记录并且得到服务器端返回的错误消息
            string r;
            try
            {
                r = MyService.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, sltGS.SickTime, sltGS.PigStyID, sltGS.DraneraCodu_SickName, sltGS.SowEarNumber, sltGS.EarNumber, sltGS.Amount, sltGS.BirthDays, sltGS.Remark);
            }
            catch
            {
                MyService.Abort();
                throw;
            }
            MyService.Close();//关闭服务器连接
            if (r != "")
            {
                MessageBox.Show(r, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                worker.ReportProgress(100, r);
                System.Threading.Thread.Sleep(500);
            }
        }
        /// <summary>
        /// 存盘修改完成后，光棒走到100%，同时刷新表体
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Handles the update outcome the same way InsertCompleted handles an insert.
            if (e.Error != null)//出错
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Cancelled)//主动取消
            {
                return;
            }
            else//正常运行完毕
            {
                if (upForm != null)
                {
                    upForm.DataBind();//刷新表体
                    MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Rebuilds the ear-number suggestions for the current sty, using the selected date as the
        /// balance date.
        /// </summary>
        private void txtPigStyNumber_TextChanged(object sender, EventArgs e)
        {
            //母耳号
            string strSickTime = dTPSickTime.Value.ToShortDateString();
            DateTime AStartDate = DateTime.Today;
            if (Common.IsDatetime(strSickTime))
            {
                AStartDate = DateTime.Parse(strSickTime);
            }
            string strSowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");

            string strWhere = "";
            // Reads the PigStyID property, not txtPigStyID, whose text the sty picker path assigns
            // only after this handler has run. Nothing happens while the property is null or
            // empty.
            if (!string.IsNullOrEmpty(PigStyID))
            {
                strWhere = strWhere + " and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, AStartDate, int.Parse(PigStyID)) + ")";

                //由服务代理对象获取表结构数据集
                PigFarm2.SRBreeder.SBreederClient ouMS = new PigFarm2.SRBreeder.SBreederClient();
                DtSow = ouMS.getBreederTable(myPlus.CorpID, myPlus.DeptID, strWhere, 2000, 1).Tables[0];
                ouMS.Close();//关闭服务器连接

                acSow.Clear();
                for (int j = 0; j < DtSow.Rows.Count; j++)
                {
                    acSow.Add(DtSow.Rows[j]["Earnumber"].ToString());
                }
                txtSowEarNumber.AutoCompleteCustomSource = acSow;
                // With no sow ear number typed, the ear-number box suggests the same sty ear
                // numbers; otherwise it suggests the ear numbers of piggy records filtered by
                // PigStyID.
                if (strSowEarNumber == "")
                {
                    txtEarNumber.AutoCompleteCustomSource = acSow;
                } 
                else
                {
                   //由服务代理对象获取表结构数据集
                    PigFarm2.SRPiggyBreeder.SPiggyBreederClient ouMSPiggy = new PigFarm2.SRPiggyBreeder.SPiggyBreederClient();
                    DtPiggy = ouMSPiggy.getPiggyBreederTable(myPlus.CorpID, myPlus.DeptID, " and PigStyID = " + PigStyID + " ", 1000, 1).Tables[0];
                    ouMSPiggy.Close();//关闭服务器连接
                    acPiggy.Clear();
                    for (int j = 0; j < DtPiggy.Rows.Count; j++)
                    {
                        acPiggy.Add(DtPiggy.Rows[j]["Earnumber"].ToString());
                    }
                    txtEarNumber.AutoCompleteCustomSource = acPiggy;
                }
            }
        }
    }
}
