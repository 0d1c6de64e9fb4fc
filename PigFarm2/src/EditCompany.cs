/*
 * Adds or edits a trading company (name, address, contact and phone numbers). Load copies row 0 of
 * Dr into the boxes when a row is given; saving requires a name, cleans the text fields and builds
 * a Company. A BackgroundWorker then runs SaveInsert or SaveUpdate against the company service
 * while a ProgressForm shows progress, and SaveCompleted closes the form once the save succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.SRCompany;

namespace PigFarm2
{
    /// <summary>
    /// 类说明：往来单位编辑
    /// </summary>
    public partial class EditCompany : Form
    {
        /// <summary>
        /// Supplies StaffID and CorpID to both service calls; the parameterless constructor leaves
        /// it null.
        /// </summary>
        SystemPlus myPlus = null;
        /// <summary>
        /// Set from Dr[0]["ID"] only on the update path, just before the worker starts.
        /// </summary>
        int ID;

        private CompanyList upForm;
        private DataRow[] Dr;

        private BackgroundWorker worker = null;

        public EditCompany()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dr decides the mode (null means insert), and it is assigned before InitializeComponent
        /// so Load can read it.
        /// </summary>
        public EditCompany(CompanyList _CompanyList, SystemPlus _myPlus, DataRow[] _Dr)
        {
            this.Dr = _Dr;

            InitializeComponent();

            this.upForm = _CompanyList;
            this.myPlus = _myPlus;
        }

        private void EditCompany_Load(object sender, EventArgs e)
        {
            // A null Dr leaves all boxes empty for a new company.
            if (Dr != null)
            {
                txtCompanyName.Text = Dr[0]["CompanyName"].ToString();
                txtAddress.Text = Dr[0]["Address"].ToString();
                txtContactor.Text = Dr[0]["Contactor"].ToString();
                txtTel.Text = Dr[0]["Tel"].ToString();
                txtMobileTel.Text = Dr[0]["MobileTel"].ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Company c = new Company();
            // The name is cleaned before the empty check, so a name made only of '=' characters is
            // treated as empty.
            string companyname = txtCompanyName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (companyname == "")
            {
                MessageBox.Show("单位名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCompanyName.Focus();
                return;
            }
            c.CompanyName = companyname;
            c.Address = txtAddress.Text.ToString().Replace("'", "''").Replace("=", "");
            c.Contactor = txtContactor.Text.ToString().Replace("'", "''").Replace("=", "");
            c.Tel = txtTel.Text.ToString().Replace("'", "''").Replace("=", "");
            c.MobileTel = txtMobileTel.Text.ToString().Replace("'", "''").Replace("=", "");

            //加入进度条功能
            ProgressForm f = new ProgressForm();
            // Shown before the worker starts and closed through OnProcessCompleted when the worker
            // finishes.
            f.Show();

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            // Only one DoWork handler is added per new worker, choosing insert or update.
            if (Dr == null)
            {
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
            }
            else
            {
                // The ID travels to SaveUpdate inside the Company object.
                ID = int.Parse(Dr[0]["ID"].ToString());
                c.ID = ID;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
            }
            worker.ProgressChanged += new ProgressChangedEventHandler(f.OnProgressChanged);//绑定通知事件 
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SaveCompleted);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(f.OnProcessCompleted);
            worker.RunWorkerAsync(c);
        }

        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            Company c = e.Argument as Company;

            SCompanyClient sc = new SCompanyClient();//实例一个webservice类 
            int i = sc.Insert(myPlus.StaffID, myPlus.CorpID, c.CompanyName, c.Address, c.Contactor, c.Tel, c.MobileTel);
            sc.Close();//关闭实例
            // An insert result of 1 means the name already exists; the run is then marked
            // cancelled so SaveCompleted leaves the form open for correction.
            if (i == 1)
            {
                MessageBox.Show("单位名称已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy)
                {
                    worker.CancelAsync();          //取消挂起的异步操作
                }
                // CancellationPending is true here after CancelAsync, so e.Cancel is set and
                // SaveCompleted sees Cancelled.
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                }
                return;
            }
            else
            {
                worker.ReportProgress(100, i);//更新进度
                Thread.Sleep(500);//睡眠
            }
        }

        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            Company c = e.Argument as Company;

            SCompanyClient sc = new SCompanyClient();
            int i = sc.Update(myPlus.StaffID, c.ID, myPlus.CorpID, c.CompanyName, c.Address, c.Contactor, c.Tel, c.MobileTel);
            sc.Close();
            // The update result is reported as progress without being checked, so any completed
            // update closes the form.
            worker.ReportProgress(100, i);
            Thread.Sleep(500);
        }

        //保存完成后提示 
        private void SaveCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception in the worker, for example a failed service call, shows a general
            // message and keeps the form open.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // A cancelled insert (duplicate name) returns here; otherwise the save succeeded
                // and the form closes without refreshing the list.
                if (e.Cancelled == true) return;
                this.Close();
            }
        }
    }
}
