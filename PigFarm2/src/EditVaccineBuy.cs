/*
 * A dialog that adds or edits one vaccine purchase. A null row array means add mode; otherwise the
 * first row pre-fills the controls and supplies the record ID. Vaccine and supplier are chosen
 * through modal list dialogs, whose picks come back through this form's public properties. Saving
 * copies the controls into a VaccineBuy entity and sends it to the remote service on a
 * BackgroundWorker while a progress form is shown. On success the completion handler refreshes the
 * parent list after an add, or closes this form after an edit.
 */
using CommonClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRVaccineBuy;

namespace PigFarm2 {
    public partial class EditVaccineBuy : Form {
        /// <summary>
        /// Supplies StaffID, CorpID and DeptID to every service call, and is passed on to the
        /// picker dialogs.
        /// </summary>
        private SystemPlus myPlus;

        /// <summary>
        /// Set in button1_Click's edit branch before the worker starts, and then read by SaveUpdate
        /// on the worker thread.
        /// </summary>
        private int ID;
        /// <summary>
        /// The parent list form; InsertCompleted calls its DataBind after a successful add.
        /// </summary>
        private frmVaccineBuy upForm;

        /// <summary>
        /// Null selects add mode; otherwise only Dr[0] is read, both for pre-filling and for the
        /// record ID.
        /// </summary>
        private DataRow[] Dr;
        private string _strValue;
        public string strValue {
            get { return _strValue; }
            set { _strValue = value; }
        }

        #region 生成查询实体
        // 疫苗
        private string _VaccineName;
        /// <summary>
        /// Key of the picked vaccine, kept as text and copied into a hidden text box.
        /// </summary>
        private string _DraneraID_Vaccine_VaccineName;
        // 供应商
        private string _CompanyName;
        private string _DraneraID_Company_CompanyName;

        #endregion
        #region 线程
        /// <summary>
        /// A new worker is created on every save click; SaveInsert and SaveUpdate use the worker
        /// passed to them as sender to report progress or cancel.
        /// </summary>
        BackgroundWorker worker = null;
        #endregion

        public EditVaccineBuy() {
            InitializeComponent();
        }

        /// <summary>
        /// The parameterless constructor leaves myPlus, upForm and Dr null, so only this overload
        /// supports saving.
        /// </summary>
        public EditVaccineBuy(frmVaccineBuy _frmVaccineBuy, SystemPlus _myPlus, System.Data.DataRow[] _Dr) {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmVaccineBuy;
            myPlus = _myPlus;
        }

        #region 查询实体
        public string VaccineName {
            get { return _VaccineName; }
            set { _VaccineName = value; }
        }

        public string DraneraID_Vaccine_VaccineName {
            get { return _DraneraID_Vaccine_VaccineName; }
            set { _DraneraID_Vaccine_VaccineName = value; }
        }

        /// <summary>
        /// ShowDialog blocks until the list closes, so the two boxes take whatever the properties
        /// hold at that point. If nothing was picked, the previous values stay, and a null property
        /// yields an empty box.
        /// </summary>
        private void pictureBoxDraneraID_Vaccine_VaccineName_Click(object sender, EventArgs e) {
            VaccineList myForm = new VaccineList(myPlus);
            myForm.Owner = this; myForm.ShowDialog();
            this.txtVaccineName.Text = VaccineName;
            this.txtDraneraID_Vaccine_VaccineName.Text = DraneraID_Vaccine_VaccineName;
        }

        public string CompanyName {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        public string DraneraID_Company_CompanyName {
            get { return _DraneraID_Company_CompanyName; }
            set { _DraneraID_Company_CompanyName = value; }
        }

        /// <summary>
        /// Same round trip as the vaccine picker, using the supplier properties and text boxes.
        /// </summary>
        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e) {
            CompanyList myForm = new CompanyList(myPlus);
            myForm.Owner = this; myForm.ShowDialog();
            this.txtCompanyName.Text = CompanyName;
            this.txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
        }

        private void EditVaccineBuy_Load(object sender, EventArgs e) {
            if (Dr != null) {
                this.txtDraneraID_Vaccine_VaccineName.Text = Dr[0]["DraneraID_Vaccine_VaccineName"].ToString();
                this.txtVaccineName.Text = Dr[0]["VaccineName"].ToString();
                // Parsing twice through ToShortDateString drops the stored time of day, so the
                // picker shows only the date.
                this.dTPBuyTime.Value = DateTime.Parse(DateTime.Parse(Dr[0]["BuyTime"].ToString()).ToShortDateString());
                this.txtAmount.Text = Dr[0]["Amount"].ToString();
                this.txtPrice.Text = Dr[0]["Price"].ToString();
                // Setting Amount and Price above already fired their TextChanged handlers and
                // recomputed Money; this line runs last, so the stored Money wins.
                this.txtMoney.Text = Dr[0]["Money"].ToString();
                this.txtDraneraID_Company_CompanyName.Text = Dr[0]["DraneraID_Company_CompanyName"].ToString();
                this.txtCompanyName.Text = Dr[0]["CompanyName"].ToString();
                this.txtRemark.Text = Dr[0]["Remark"].ToString();
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e) {

            VaccineBuy ent = new VaccineBuy();
            // The hidden key box is filled only by Load or by the picker. If no vaccine was
            // chosen, it is empty and the user is asked to pick one before any worker starts.
            string strDraneraID_Vaccine_VaccineName = this.txtDraneraID_Vaccine_VaccineName.Text.ToString().Replace("'", "''").Replace("=", "");
            int _DraneraID_Vaccine_VaccineName; if (!int.TryParse(strDraneraID_Vaccine_VaccineName, out _DraneraID_Vaccine_VaccineName)) { MessageBox.Show("请选择疫苗！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; } ent.DraneraID_Vaccine_VaccineName=_DraneraID_Vaccine_VaccineName;
            // Combines the picked day with the current hour and minute, so the saved time is the
            // moment of saving rather than the picker's own time.
            string strBuyTime = (this.dTPBuyTime.Value).ToShortDateString(); DateTime? _BuyTime = null; if (Common.IsDatetime(strBuyTime)) { _BuyTime = DateTime.Parse(DateTime.Parse(strBuyTime).ToShortDateString() + " " + DateTime.Now.ToShortTimeString()); } ent.BuyTime=_BuyTime;
            // Text that Common.IsDecimal rejects is saved as 0, with no message to the user.
            string strAmount = this.txtAmount.Text.ToString().Replace("'", "''").Replace("=", ""); Decimal _Amount = 0; if (Common.IsDecimal(strAmount)) { _Amount = Decimal.Parse(strAmount); } ent.Amount=_Amount;
            string strPrice = this.txtPrice.Text.ToString().Replace("'", "''").Replace("=", ""); Decimal _Price = 0; if (Common.IsDecimal(strPrice)) { _Price = Decimal.Parse(strPrice); } ent.Price=_Price;
            string strMoney = this.txtMoney.Text.ToString().Replace("'", "''").Replace("=", ""); Decimal _Money = 0; if (Common.IsDecimal(strMoney)) { _Money = Decimal.Parse(strMoney); } ent.Money=_Money;
            string strDraneraID_Company_CompanyName = this.txtDraneraID_Company_CompanyName.Text.ToString().Replace("'", "''").Replace("=", "");
            int _DraneraID_Company_CompanyName; if (!int.TryParse(strDraneraID_Company_CompanyName, out _DraneraID_Company_CompanyName)) { MessageBox.Show("请选择供应商！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; } ent.DraneraID_Company_CompanyName=_DraneraID_Company_CompanyName;
            // The remark gets the same quote doubling and '=' removal as the other fields before
            // it is sent.
            string strRemark = this.txtRemark.Text.ToString().Replace("'", "''").Replace("=", ""); ent.Remark=strRemark;

            //如果添加
            if (Dr == null) {
                //初始化ProgressForm窗体
                ProgressForm frm = new ProgressForm(); frm.Show();
                //实例异步操作
                worker = new BackgroundWorker();
                // 设置可以通告进度  
                worker.WorkerReportsProgress = true;
                // 设置可以取消  
                worker.WorkerSupportsCancellation = true;
                //要执行的方法  
                worker.DoWork += new DoWorkEventHandler(this.SaveInsert);
                //通告进度改变时要执行的方法  
                worker.ProgressChanged += new ProgressChangedEventHandler(frm.OnProgressChanged);
                //执行完成时要执行的方法  
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.InsertCompleted);
                // Handlers run in subscription order, so InsertCompleted shows its message and
                // rebinds the parent before the progress form gets OnProcessCompleted.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(frm.OnProcessCompleted);
                //开始执行操作  
                worker.RunWorkerAsync(ent);
            } else {//如果修改
                // Both the entity and the ID field get the key; SaveUpdate sends the field.
                ID = int.Parse(Dr[0]["ID"].ToString()); ent.ID = ID;
                //初始化ProgressForm窗体
                ProgressForm frm = new ProgressForm(); frm.Show();
                //实例异步操作
                worker = new BackgroundWorker();
                // 设置可以通告进度  
                worker.WorkerReportsProgress = true;
                // 设置可以取消  
                worker.WorkerSupportsCancellation = true;
                //要执行的方法  
                worker.DoWork += new DoWorkEventHandler(this.SaveUpdate);
                //通告进度改变时要执行的方法  
                worker.ProgressChanged += new ProgressChangedEventHandler(frm.OnProgressChanged);
                //执行完成时要执行的方法  
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(frm.OnProcessCompleted);
                //开始执行操作  
                worker.RunWorkerAsync(ent);
            }
        }

        #region 保存插入
        private void SaveInsert(object sender, DoWorkEventArgs e) {
            // The entity arrives through RunWorkerAsync's argument, so the worker never touches
            // the form's controls.
            VaccineBuy ent = e.Argument as VaccineBuy;
            BackgroundWorker worker = (BackgroundWorker)sender;
            //如果添加
            PigFarm2.SRVaccineBuy.SVaccineBuyClient sc = new PigFarm2.SRVaccineBuy.SVaccineBuyClient();
            // An empty return string means success; any other text is an error message shown to
            // the user.
            string strerr;
            // If Inserts throws, the client is aborted and the exception reaches the completion
            // handlers as e.Error.
            try { strerr = sc.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, ent.DraneraID_Vaccine_VaccineName, ent.BuyTime, ent.Amount, ent.Price, ent.Money, ent.DraneraID_Company_CompanyName, ent.Remark); sc.Close(); }
            catch { sc.Abort(); throw; }
            // IsBusy is true inside DoWork, and the worker supports cancellation, so CancelAsync
            // sets CancellationPending. Setting e.Cancel then makes e.Cancelled true, and the
            // completion handler returns silently.
            if (strerr != "") { MessageBox.Show(strerr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); if (worker.IsBusy) { worker.CancelAsync(); } if (worker.CancellationPending) { e.Cancel = true; } return; }
            else { worker.ReportProgress(100, strerr); System.Threading.Thread.Sleep(500); }
        }
        /// <summary>
        /// An error shows a generic message, a cancel does nothing, and success confirms and
        /// rebinds the parent. This form stays open, so it can be saved again.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e) {
            //如果出错
            if (e.Error != null) { MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            if (e.Cancelled) { return; }
            MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            upForm.DataBind();
        }
        #endregion
        #region 保存修改
        private void SaveUpdate(object sender, DoWorkEventArgs e) {
            VaccineBuy ent = e.Argument as VaccineBuy;
            BackgroundWorker worker = (BackgroundWorker)sender;
            //如果修改
            PigFarm2.SRVaccineBuy.SVaccineBuyClient sc = new PigFarm2.SRVaccineBuy.SVaccineBuyClient();
            // Passes the ID field, which holds the same value as ent.ID because button1_Click sets
            // both before starting the worker.
            string strerr;
            try { strerr = sc.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, ent.DraneraID_Vaccine_VaccineName, ent.BuyTime, ent.Amount, ent.Price, ent.Money, ent.DraneraID_Company_CompanyName, ent.Remark); sc.Close(); }
            catch { sc.Abort(); throw; }
            if (strerr != "") { MessageBox.Show(strerr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); if (worker.IsBusy) { worker.CancelAsync(); } if (worker.CancellationPending) { e.Cancel = true; } return; }
            else { worker.ReportProgress(100, strerr); System.Threading.Thread.Sleep(500); }
        }
        /// <summary>
        /// After a successful edit, the form closes without refreshing the parent list.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e) {
            //如果出错
            if (e.Error != null) { MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            if (e.Cancelled) { return; }
            this.Close();
        }
        #endregion

        /// <summary>
        /// Recomputes Money from both boxes whenever Amount changes. For example, 12 × 3.5 shows
        /// "42.0". A box that is not a decimal counts as 0, so an empty price shows "0".
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e) {
            string strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            Decimal Amount = 0;

            if (Common.IsDecimal(strAmount)) {
                Amount = Decimal.Parse(strAmount);
            }

            string strPrice = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            Decimal Price = 0;
            if (Common.IsDecimal(strPrice)) {
                Price = Decimal.Parse(strPrice);
            }
            Decimal Money = Amount * Price;
            txtMoney.Text = Money.ToString();
        }

        /// <summary>
        /// Same calculation as txtAmount_TextChanged, so Money stays current whichever box is
        /// edited.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e) {
            string strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            Decimal Amount = 0;
            if (Common.IsDecimal(strAmount)) {
                Amount = Decimal.Parse(strAmount);
            }

            string strPrice = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            Decimal Price = 0;
            if (Common.IsDecimal(strPrice)) {
                Price = Decimal.Parse(strPrice);
            }
            Decimal Money = Amount * Price;
            txtMoney.Text = Money.ToString();
        }

    }//Class_end
}
