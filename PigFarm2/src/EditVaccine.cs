/*
 * Lets the user enter a vaccine and save it through a web service. On Load, the class combo box is
 * filled with the company's vaccine-class codes. The save button checks and cleans the input, then
 * builds a Vaccine and hands it to a BackgroundWorker. The worker runs SaveInsert while a
 * ProgressForm shows progress. InsertCompleted then closes this form, or keeps it open if the
 * insert was cancelled or failed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRVaccine;
using PigFarm2.SRCorpCode;
using CommonClass;

namespace PigFarm2
{
    public partial class EditVaccine : Form
    {
        private SystemPlus myPlus;
        private int ID;
        private System.ComponentModel.BackgroundWorker worker = null;

        private VaccineList upForm;
        private DataRow[] Dr;
        private string _strValue;
        public string strValue
        {
            get
            {
                return this._strValue;
            }
            set
            {
                this._strValue = value;
            }
        }
        public EditVaccine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Use this constructor when the form will be shown, because EditVaccine_Load and
        /// SaveInsert read CorpID and StaffID from myPlus.
        /// </summary>
        public EditVaccine(VaccineList _frmVaccine, SystemPlus _myPlus, DataRow[] _Dr)
        {
            this.Dr = _Dr;
            InitializeComponent();
            this.upForm = _frmVaccine;
            this.myPlus = _myPlus;
        }
        private void EditVaccine_Load(object sender, EventArgs e)
        {
            SCorpCodeClient sc = new SCorpCodeClient();
            // The second argument is a filter fragment that limits the codes to the VaccineClass
            // type; CodeName is shown and CodeCode becomes SelectedValue.
            cbDraneraCodu_VaccineClass.DataSource = sc.getCorpCodeTable(myPlus.CorpID, " and codetypecode = 'VaccineClass'").Tables[0];
            cbDraneraCodu_VaccineClass.DisplayMember = "CodeName";
            cbDraneraCodu_VaccineClass.ValueMember = "CodeCode";

           
        }
        private void button1_Click(object sender, EventArgs e)
        {
            Vaccine Vaccine = new Vaccine();
            // SelectedValue is null when the code table is empty or no item is chosen.
            if (cbDraneraCodu_VaccineClass.SelectedValue == null)
            {
                MessageBox.Show("请选择类别", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string strVaccineClass = cbDraneraCodu_VaccineClass.SelectedValue.ToString();
            Vaccine.DraneraCodu_VaccineClass = strVaccineClass;
            // Single quotes are doubled and equals signs are removed before the empty check, so
            // "a=b" is saved as "ab" and a name of just "=" is rejected as empty.
            string strVaccineName = txtVaccineName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (strVaccineName == "")
            {
                MessageBox.Show("饲料名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Vaccine.VaccineName = strVaccineName;
            string strUnitName = txtUnitName.Text.ToString().Replace("'", "''").Replace("=", "");
            Vaccine.UnitName = strUnitName;

            ProgressForm ff = new ProgressForm();
            ff.Show();

            // A new worker is made on each click; SaveInsert reads this field to cancel itself.
            // InsertCompleted is attached before the progress form's handler, so it runs first.
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(SaveInsert);
            worker.ProgressChanged += new ProgressChangedEventHandler(ff.OnProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.InsertCompleted);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ff.OnProcessCompleted);
            //开始异步处理
            worker.RunWorkerAsync(Vaccine);
  

        }


         //Do时调用的函数
        private void SaveInsert(Object sender, DoWorkEventArgs e)
        {
            Vaccine Vaccine = e.Argument as Vaccine;
            SVaccineClient sir = new SVaccineClient();
            int result = sir.Insert(myPlus.StaffID, myPlus.CorpID,Vaccine.DraneraCodu_VaccineClass, Vaccine.VaccineName, Vaccine.UnitName);
            sir.Close();
            // A result of 1 is treated as a duplicate name: the worker cancels itself, so
            // InsertCompleted sees Cancelled and leaves the form open for editing.
            if (result == 1)
            {
                MessageBox.Show("饲料名称已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy)
                    worker.CancelAsync();
                if (worker.CancellationPending)
                    e.Cancel = true;
            }
            else
            {
                //此处的100就是(e.ProgressPercentage) ,result是(Userstate)
                worker.ReportProgress(100, result);
                // The short pause gives the progress form time to show 100 percent before
                // completion.
                System.Threading.Thread.Sleep(500);
            }

        }

        //执行之后的处理函数
        private void InsertCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {

            // An exception thrown by the service call inside SaveInsert arrives here as e.Error.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
               
                this.Close();
            }

        }

       

    }
}
