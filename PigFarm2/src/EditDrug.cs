/*
 * Form that collects a drug class, drug name and unit and inserts the record through the SRDrug
 * web service on a background worker. On load, the class combo box is filled from the
 * corporation's code table. The save button validates the inputs into a Drug object and starts the
 * worker, which calls the service off the UI thread. A progress form listens to the same worker.
 * The completion handler closes this form only when the insert neither failed nor was cancelled.
 */
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System;
using CommonClass;
using PigFarm2.SRDrug;

namespace PigFarm2
{
    public partial class EditDrug : Form
    {
        SystemPlus myPlus = null;
        int ID;

        private DrugList upForm;
        private DataRow[] Dr;
        private string _strValue;
        public string strValue
        {
            set
            {
                _strValue = value;
            }
            get
            {
                return _strValue;
            }
        }

        private BackgroundWorker worker = null;

        public EditDrug()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load and SaveInsert read myPlus.CorpID and StaffID, so the form needs the non-null
        /// SystemPlus passed here.
        /// </summary>
        public EditDrug(DrugList _frmDrug, SystemPlus _myPlus, DataRow[] _Dr)
        {
            this.Dr = _Dr;

            InitializeComponent();

            this.upForm = _frmDrug;
            this.myPlus = _myPlus;
        }

        private void EditDrug_Load(object sender, EventArgs e)
        {
            SRCorpCode.SCorpCodeClient ccc = new SRCorpCode.SCorpCodeClient();
            // Only codes of type DrugClass for this corporation are loaded; CodeName is shown and
            // CodeCode is stored as SelectedValue.
            cbDraneraCodu_DrugClass.DataSource = ccc.getCorpCodeTable(myPlus.CorpID, " and codetypecode = 'DrugClass'").Tables[0];
            ccc.Close();
            cbDraneraCodu_DrugClass.DisplayMember = "CodeName";
            cbDraneraCodu_DrugClass.ValueMember = "CodeCode";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Drug d = new Drug();
            if (cbDraneraCodu_DrugClass.SelectedValue == null)
            {
                MessageBox.Show("请选择类别", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string codu_drugclass = cbDraneraCodu_DrugClass.SelectedValue.ToString();
            d.DraneraCodu_DrugClass = codu_drugclass;
            // Single quotes are doubled and "=" is removed, e.g. O'Neil=1 becomes O''Neil1; an
            // input of only "=" becomes empty and is rejected below.
            string drugname = txtDrugName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (drugname == "")
            {
                MessageBox.Show("饲料名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            d.DrugName = drugname;
            string unitname = txtUnitName.Text.ToString().Replace("'", "''").Replace("=", "");
            d.UnitName = unitname;

            //加入进度条功能

            ProgressForm f = new ProgressForm();
            f.Show();

            worker = new BackgroundWorker();

            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(SaveInsert);
            worker.ProgressChanged += new ProgressChangedEventHandler(f.OnProgressChanged);//绑定通知事件 
            // Both completion handlers run in subscription order, so InsertCompleted runs before
            // the progress form's handler.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(f.OnProcessCompleted);
            worker.RunWorkerAsync(d);
        }

        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            Drug d = e.Argument as Drug;

            SRDrug.SDrugClient sd = new SRDrug.SDrugClient();//实例一个webservice类 
            int i;
            try
            {
                i = sd.Insert(myPlus.StaffID, this.myPlus.CorpID, d.DraneraCodu_DrugClass, d.DrugName, d.UnitName);
            }
            catch
            {
                // Abort rather than Close discards the faulted client, and the rethrow surfaces as
                // e.Error in InsertCompleted.
                sd.Abort();
                throw;
            }
            sd.Close();//关闭实例
            // A result of 1 means the name already exists. CancelAsync sets CancellationPending,
            // and e.Cancel then marks the run as Cancelled, so InsertCompleted keeps the form open
            // for editing.
            if (i == 1)
            {
                MessageBox.Show("饲料名称已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy)
                {
                    worker.CancelAsync();          //取消挂起的异步操作
                }
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                }
                return;
            }
            else
            {
                // Passes 100 and the service result to the progress form, then waits half a second
                // before the worker completes.
                worker.ReportProgress(100, i);//更新进度
                Thread.Sleep(500);//睡眠
            }
        }

        //添加完成后提示 
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Only a successful, uncancelled insert closes the form.
                if (e.Cancelled == true) return;
                this.Close();
            }
        }
    }
}
