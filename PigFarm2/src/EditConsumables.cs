/*
 * Collects a consumable's class, name and unit on a form and inserts it through a service call run
 * on a background worker while a progress form is shown. Load fills the class combo box from the
 * company code table, filtered to the ConsumablesClass code type. On save, the typed text is
 * cleaned and passed to the worker. The worker's completion closes the form unless the call failed
 * or the run was cancelled.
 */
using CommonClass;
using PigFarm2.SRConsumables;
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace PigFarm2
{
    public partial class EditConsumables : Form
    {
        private BackgroundWorker worker = null;

        public EditConsumables()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dr is set before InitializeComponent. myPlus must be set before the form loads, because
        /// the Load handler and SaveInsert read its CorpID and StaffID.
        /// </summary>
        public EditConsumables(ConsumablesList _frmConsumables, SystemPlus _myPlus,DataRow[] _Dr)
        {
            
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmConsumables;
            myPlus = _myPlus;
        }

        private void EditConsumables_Load(object sender, EventArgs e)
        {
            var svr = new SRCorpCode.SCorpCodeClient();
            var ds = svr.getCorpCodeTable(myPlus.CorpID, " and codetypecode = 'ConsumablesClass'");
            svr.Close();
            // Each row shows its CodeName, and SelectedValue returns that row's CodeCode, which is
            // sent as the class.
            cbDraneraCodu_ConsumablesClass.DataSource = ds.Tables[0];
            cbDraneraCodu_ConsumablesClass.DisplayMember = "CodeName";
            cbDraneraCodu_ConsumablesClass.ValueMember = "CodeCode";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            var myConsumables = new Consumables();
            string DraneraCodu_ConsumablesClass = cbDraneraCodu_ConsumablesClass.SelectedValue.ToString();
            myConsumables.DraneraCodu_ConsumablesClass = DraneraCodu_ConsumablesClass;
            // Single quotes are doubled and '=' is removed, so "a'b=c" becomes "a''bc"; a name
            // that ends up empty stops the save before any worker starts.
            string ConsumablesName = txtConsumablesName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (ConsumablesName == "")
            {
                MessageBox.Show("饲料名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            myConsumables.ConsumablesName = ConsumablesName;
            string UnitName = txtUnitName.Text.ToString().Replace("'", "''").Replace("=", "");
            myConsumables.UnitName = UnitName;

            ProgressForm ff = new ProgressForm();
            ff.Show();
            // Each click creates a new worker and stores it in the field that SaveInsert reads to
            // cancel the run.
            worker = new BackgroundWorker();

            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;

            worker.DoWork += new DoWorkEventHandler(SaveInsert);

            worker.ProgressChanged += new ProgressChangedEventHandler(ff.OnProgressChanged);

            // InsertCompleted is attached before the progress form's handler, so it runs first.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ff.OnProcessCompleted);

            worker.RunWorkerAsync(myConsumables);
        }

        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            var myConsumables = e.Argument as Consumables;
            var svr = new SConsumablesClient();
            int resultint = svr.Insert(myPlus.StaffID, myPlus.CorpID, myConsumables.DraneraCodu_ConsumablesClass, myConsumables.ConsumablesName, myConsumables.UnitName);
            svr.Close();
            // A result of 1 marks the run as cancelled, which keeps the form open. Any other
            // result is reported as progress 100 to the progress form, followed by a half-second
            // pause.
            if (resultint == 1)
            {
                MessageBox.Show("饲料名称已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (worker.IsBusy != false)
                {
                    worker.CancelAsync();
                }
                if (worker.CancellationPending != false)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                worker.ReportProgress(100, resultint);
                Thread.Sleep(500);
            }

        }

        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // This is true when SaveInsert set e.Cancel after a result of 1, so the form stays
            // open for the name to be changed.
            if (e.Cancelled != false)
                return;
            Close();
        }

    }
}
