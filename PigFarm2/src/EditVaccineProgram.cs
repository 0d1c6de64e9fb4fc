/*
 * Edits one vaccine program record in a dialog. On load it binds the pig type and prompt type
 * combo boxes, and when rows were passed in it fills the fields from the first row. Picking a
 * vaccine opens a VaccineList dialog, then copies the VaccineName and
 * DraneraID_Vaccine_VaccineName properties into the text boxes. On save the inputs are escaped,
 * checked and packed into a VaccineProgram, which a BackgroundWorker sends to the service's
 * Inserts when Dr is null or to Updates otherwise. A non-empty reply from the service cancels the
 * run and leaves the form open, while an empty reply closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using PigFarm2.SRVaccineProgram;
using CommonClass;
using PigFarm2.SRCode;


namespace PigFarm2
{
    public partial class EditVaccineProgram : Form
    {
        /// <summary>
        /// Gives the pig type table and the StaffID, CorpID and DeptID ids sent to the service.
        /// Only the three-argument constructor sets it, and the Load handler reads it, so it must
        /// be set before the form is shown.
        /// </summary>
        SystemPlus myPlus;
        /// <summary>
        /// Set from Dr[0]["ID"] just before an update starts, and read by SaveUpdate on the worker
        /// thread.
        /// </summary>
        private int ID;

        private frmVaccineProgram upForm;

        /// <summary>
        /// Null means insert mode. Otherwise only Dr[0] is read, both to fill the fields and to get
        /// the record ID.
        /// </summary>
        private DataRow[] Dr;

        private string _strValue;
        private string _VaccineName;
        private string _DraneraID_Vaccine_VaccineName;

        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        //清理资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        public EditVaccineProgram()
        {
            InitializeComponent();
        }

        public EditVaccineProgram(frmVaccineProgram _frmVaccineProgram,SystemPlus _myPlus, DataRow[] _Dr)   /// 修改页面构造函数
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmVaccineProgram;
            myPlus = _myPlus;
        }

        #region  传值

        /// <summary>
        /// The click handler copies this and DraneraID_Vaccine_VaccineName into the text boxes
        /// after VaccineList closes. If nothing set them, the old values are kept.
        /// </summary>
        public string VaccineName
        {
            get { return _VaccineName; }
            set { _VaccineName = value; }
        }

        public string DraneraID_Vaccine_VaccineName
        {
            get { return _DraneraID_Vaccine_VaccineName; }
            set { _DraneraID_Vaccine_VaccineName = value; }
        }

        #endregion

        #region   按钮功能

        //选择疫苗

        private void pictureBoxDraneraID_Vaccine_VaccineName_Click(object sender, EventArgs e)
        {
            // The form is the owner, and ShowDialog blocks until the list closes, so the
            // properties are read only after a choice has had the chance to be made.
            VaccineList upFrm = new VaccineList(myPlus);
            upFrm.Owner = this;
            upFrm.ShowDialog();
            // The hidden box holds the vaccine ID that is parsed on save, and the read-only
            // visible box shows the name.
            txtVaccineName.Text = this.VaccineName; txtDraneraID_Vaccine_VaccineName.Text = this.DraneraID_Vaccine_VaccineName;
        }
        #endregion

        #region  载入

        private void EditVaccineProgram_Load(object sender, EventArgs e)
        {
            cbPigType.DataSource = myPlus.PigTypeTable;
            cbPigType.DisplayMember = "PigTypeName";
            // With ValueMember set to "ID", SelectedValue gives the pig type ID, which the save
            // step parses as an int.
            cbPigType.ValueMember = "ID";
            SCodeClient scc = new SCodeClient();
            // The argument is a filter condition that picks the code rows of type PromptType. Only
            // the first table in the returned set is bound.
            DataSet dsCode1 = scc.getCodeTable("" + " codetypecode = 'PromptType'");
            scc.Close();
            cbDraneraCodd_PromptType.DataSource = dsCode1.Tables[0];
            cbDraneraCodd_PromptType.DisplayMember = "CodeName";
            cbDraneraCodd_PromptType.ValueMember = "CodeCode";
            //修改
            if (Dr != null)
            {
                this.txtVaccineProgramName.Text = Dr[0]["VaccineProgramName"].ToString();
                this.txtDraneraID_Vaccine_VaccineName.Text = Dr[0]["DraneraID_Vaccine_VaccineName"].ToString();
                this.txtVaccineName.Text = Dr[0]["VaccineName"].ToString();
                // Selecting by value compares against the ID column's values, so the row's
                // PigTypeID is first converted to that column's type.
                this.cbPigType.SelectedValue = Convert.ChangeType(Dr[0]["PigTypeID"], myPlus.PigTypeTable.Columns["ID"].DataType);
                this.cbDraneraCodd_PromptType.SelectedValue = Dr[0]["DraneraCodd_PromptType"].ToString();
                this.txtVaccineBegin.Text = Dr[0]["VaccineBegin"].ToString();
                this.txtVaccineEnd.Text = Dr[0]["VaccineEnd"].ToString();
                this.txtDose.Text = Dr[0]["Dose"].ToString();
                this.txtRemark.Text = Dr[0]["Remark"].ToString();
            }
        }

        #endregion

        #region    增加或者修改

        /// <summary>
        /// Shared between button1_Click, which makes a new worker for each save, and the DoWork
        /// handlers, which call ReportProgress and CancelAsync on it.
        /// </summary>
        System.ComponentModel.BackgroundWorker worker = null;

        private void button1_Click(object sender, EventArgs e)
        {
            VaccineProgram val = new VaccineProgram();
            //防止SQL注入
            string str_txtVaccineProgramName = txtVaccineProgramName.Text.ToString().Replace("'", "''").Replace("=", "");
            val.VaccineProgramName = str_txtVaccineProgramName;

            string str_txtDraneraID_Vaccine_VaccineName = txtDraneraID_Vaccine_VaccineName.Text.ToString().Replace("'", "''").Replace("=", "");
            int str_int_txtDraneraID_Vaccine_VaccineName;
            // The hidden ID box is empty until a vaccine is chosen, so a failed parse stops the
            // save with a prompt.
            if (!int.TryParse(str_txtDraneraID_Vaccine_VaccineName, out str_int_txtDraneraID_Vaccine_VaccineName))
            {
                MessageBox.Show("请选择疫苗！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            val.DraneraID_Vaccine_VaccineName = str_int_txtDraneraID_Vaccine_VaccineName;

            int str_cbPigType = int.Parse(cbPigType.SelectedValue.ToString());
            val.PigTypeID = str_cbPigType;
            string str_cbDraneraCodd_PromptType = cbDraneraCodd_PromptType.SelectedValue.ToString();
            val.DraneraCodd_PromptType = str_cbDraneraCodd_PromptType;


            string str_txtVaccineBegin = txtVaccineBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            val.VaccineBegin = str_txtVaccineBegin;

            string str_txtVaccineEnd = txtVaccineEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            val.VaccineEnd = str_txtVaccineEnd;

            string str_txtDose = txtDose.Text.ToString().Replace("'", "''").Replace("=", "");
            int str_int_txtDose = 0;
            // Text that Common.IsDecimal rejects leaves the dose at 0. A decimal with a fraction
            // is refused, for example "2.5" % 1 = 0.5. "3.0" is accepted and stored as 3.
            if (Common.IsDecimal(str_txtDose))
            {
                if (decimal.Parse(str_txtDose) % 1 != 0)
                {
                    MessageBox.Show("剂量请输入整数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDose.Focus();
                    return;
                }
                str_int_txtDose = (int)decimal.Parse(str_txtDose);
            }
            val.Dose = str_int_txtDose;

            string str_txtRemark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            val.Remark = str_txtRemark;

            // In both branches this form's completion handler is added before the progress form's
            // handler, so it runs first.
            if (Dr == null)
            {
                ProgressForm initFrm = new ProgressForm();
                initFrm.Show();
                this.worker = new System.ComponentModel.BackgroundWorker();
                this.worker.WorkerReportsProgress = true;
                this.worker.WorkerSupportsCancellation = true;
                this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SaveInsert);
                this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(initFrm.OnProgressChanged);
                this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.InsertCompleted);
                this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(initFrm.OnProcessCompleted);
                this.worker.RunWorkerAsync(val);
            }
            else
            {
                // Kept in the field because SaveUpdate reads this.ID, not val.ID.
                this.ID = int.Parse(Dr[0]["ID"].ToString());
                val.ID = ID;
                ProgressForm initFrm = new ProgressForm();
                initFrm.Show();
                this.worker = new System.ComponentModel.BackgroundWorker();
                this.worker.WorkerReportsProgress = true;
                this.worker.WorkerSupportsCancellation = true;
                this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SaveUpdate);
                this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(initFrm.OnProgressChanged);
                this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UpdateCompleted);
                this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(initFrm.OnProcessCompleted);
                this.worker.RunWorkerAsync(val);
            }
          
        }

        /// <summary>
        /// Runs on the worker thread, and an empty reply from Inserts means success. On a non-empty
        /// reply, CancelAsync sets CancellationPending because cancellation is enabled. Setting
        /// e.Cancel then makes InsertCompleted see Cancelled and keep the form open.
        /// </summary>
        void SaveInsert(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var val = e.Argument as VaccineProgram;
            SVaccineProgramClient vc = new SVaccineProgramClient();
            string strMsg = vc.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, val.VaccineProgramName, val.DraneraID_Vaccine_VaccineName, val.PigTypeID, val.DraneraCodd_PromptType, val.VaccineBegin, val.VaccineEnd, val.Dose, val.Remark);
            vc.Close();
            if (strMsg != "")

            {

                System.Windows.Forms.MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                if (this.worker.IsBusy)
                {
                    this.worker.CancelAsync();
                }
                if (this.worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // Moves the progress form to 100, then waits half a second so it stays visible
                // before the completion handlers run.
                this.worker.ReportProgress(100, strMsg);
                Thread.Sleep(500);
            }

        }

        /// <summary>
        /// Error is set when SaveInsert threw, for example when the service call failed. The user
        /// gets a generic warning and the form stays open. Only a run that was neither failed nor
        /// cancelled closes the form.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (e.Cancelled == true)
            {
                return;
            }
            this.Close();
        }

     
        #endregion

        #region 修改

        /// <summary>
        /// Same flow as SaveInsert, except that Updates receives this.ID where Inserts receives
        /// StaffID.
        /// </summary>
        void SaveUpdate(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var val = e.Argument as VaccineProgram;
            SVaccineProgramClient vc = new SVaccineProgramClient();
            string strMsg = vc.Updates(this.ID, myPlus.CorpID, myPlus.DeptID, val.VaccineProgramName, val.DraneraID_Vaccine_VaccineName, val.PigTypeID, val.DraneraCodd_PromptType, val.VaccineBegin, val.VaccineEnd, val.Dose, val.Remark);
            vc.Close();
            if (strMsg != "")

            {

                System.Windows.Forms.MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                if (this.worker.IsBusy)
                {
                    this.worker.CancelAsync();
                }
                if (this.worker.CancellationPending)
                {
                    e.Cancel = true;
                }

            }
            else
            {
                this.worker.ReportProgress(100, strMsg);
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Same outcome rules as InsertCompleted. An error shows the generic warning and a
        /// cancelled run leaves the form open for correction.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (e.Cancelled == true)
            {
                return;
            }
            this.Close();
        }
        #endregion

    }


}
