/*
 * Edits a feed tower's number and remark and saves them through SFeedTowerClient on a
 * BackgroundWorker while a ProgressForm shows progress. A null DataRow array from the constructor
 * means insert; otherwise row 0 fills the two text boxes on load and supplies the ID for update.
 * The form closes itself only after a save the service accepts, so a returned message or an
 * exception leaves it open for another try.
 */
using System;
using System.Windows.Forms;
using System.Data;
using PigFarm2.SRFeedTower;
using CommonClass;

namespace PigFarm2
{
    public class EditFeedTower : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the current save; button1_Click ignores clicks while it is busy, and SaveInsert
        /// and SaveUpdate use it to report progress and to request cancellation.
        /// </summary>
        private System.ComponentModel.BackgroundWorker worker = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelPigstyNumber;
        private System.Windows.Forms.TextBox txtFeedTowerNumber;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRemark;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group box holding the tower number box, the multiline remark box and the save
        /// button, and wires button1_Click and EditFeedTower_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelPigstyNumber = new System.Windows.Forms.Label();
            this.txtFeedTowerNumber = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelPigstyNumber);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.txtFeedTowerNumber);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(44, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 184);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "料塔管理";
            // 
            // labelPigstyNumber
            // 
            this.labelPigstyNumber.AutoSize = true;
            this.labelPigstyNumber.Location = new System.Drawing.Point(17, 29);
            this.labelPigstyNumber.Name = "labelPigstyNumber";
            this.labelPigstyNumber.Size = new System.Drawing.Size(29, 12);
            this.labelPigstyNumber.TabIndex = 4;
            this.labelPigstyNumber.Text = "塔号";
            // 
            // txtFeedTowerNumber
            // 
            this.txtFeedTowerNumber.Location = new System.Drawing.Point(52, 26);
            this.txtFeedTowerNumber.Name = "txtFeedTowerNumber";
            this.txtFeedTowerNumber.Size = new System.Drawing.Size(100, 21);
            this.txtFeedTowerNumber.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(334, 144);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(52, 56);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(379, 82);
            this.txtRemark.TabIndex = 5;
            // 
            // EditFeedTower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 265);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditFeedTower";
            this.Text = "料塔";
            this.Load += new System.EventHandler(this.EditFeedTower_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        public EditFeedTower()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Dr is stored before InitializeComponent; with the parameterless constructor both Dr and
        /// myPlus stay null.
        /// </summary>
        public EditFeedTower(frmFeedTower _frmFeedTower, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
           
            upForm = _frmFeedTower;
            myPlus = _myPlus;
        }
        /// <summary>
        /// StaffID, CorpID and DeptID are read from this on every insert and update, so saving
        /// needs the three-argument constructor.
        /// </summary>
        SystemPlus myPlus = null;
        private int ID;
        private frmFeedTower upForm= null;
        DataRow[] Dr;

        private void EditFeedTower_Load(object sender, EventArgs e)
        {
            if (Dr != null)
            {
                this.txtFeedTowerNumber.Text = Dr[0]["FeedTowerNumber"].ToString();
                this.txtRemark.Text = Dr[0]["Remark"].ToString();
                
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A second click while a save is running is ignored, so only one worker and one
            // progress form exist at a time.
            if (worker != null && worker.IsBusy)
            {
                return;
            }
            FeedTower model = new FeedTower();

            // No source row means a new tower.
            if (Dr == null)
            {
                model.Remark = this.txtRemark.Text.Trim();
                model.FeedTowerNumber = this.txtFeedTowerNumber.Text.Trim();
               
                ProgressForm f = new ProgressForm();
                f.Show();
                worker = new System.ComponentModel.BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new System.ComponentModel.DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(f.OnProgressChanged);
                worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(InsertCompleted);
                worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(f.OnProcessCompleted);
                worker.RunWorkerAsync(model);
            }
            else
            {
                // The ID comes from the original row and travels on the model to SaveUpdate.
                ID = int.Parse(Dr[0]["ID"].ToString());
                model.ID = ID;
                model.Remark = this.txtRemark.Text.Trim();
                model.FeedTowerNumber = this.txtFeedTowerNumber.Text.Trim();
               
                ProgressForm f = new ProgressForm();
                f.Show();
                worker = new System.ComponentModel.BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new System.ComponentModel.DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(f.OnProgressChanged);
                worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(f.OnProcessCompleted);
                worker.RunWorkerAsync(model);

            }
        }

        /// <summary>
        /// Runs on the worker thread. If the service call throws, the client is aborted and the
        /// exception rethrown, so it reaches InsertCompleted as e.Error; Close is only reached
        /// after the call returns.
        /// </summary>
        private void SaveInsert(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            FeedTower myFeedTower = e.Argument as FeedTower;
            SFeedTowerClient client = new SFeedTowerClient();
            string res;
            try
            {
                res = client.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID,myFeedTower.FeedTowerNumber,
                    myFeedTower.Remark);
            }
            catch
            {
                // Abort drops the channel without a graceful close, then throw passes the original
                // exception on unchanged.
                client.Abort();
                throw;
            }

            client.Close();
            // A non-empty reply is a message from the service: it is shown, and e.Cancel is set so
            // the completion handler leaves the form open.
            if (res != "")
            {
                MessageBox.Show(res, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                // Success reports 100 to the progress form, then the call pauses 500 ms before the
                // worker completes.
                worker.ReportProgress(100, res);
                System.Threading.Thread.Sleep(500);
            }

        }

        /// <summary>
        /// Closes the form only when the worker neither threw nor was cancelled; an exception shows
        /// a generic message instead.
        /// </summary>
        private void InsertCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (e.Cancelled)
            {
                return;
            }
           
            this.Close();

        }

        /// <summary>
        /// Same flow as SaveInsert, but it calls Updates with the ID carried on the model.
        /// </summary>
        private void SaveUpdate(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            FeedTower myFeedTower = e.Argument as FeedTower;
            SFeedTowerClient client = new SFeedTowerClient();
            string res;
            try
            {
                res = client.Updates(myPlus.StaffID, myFeedTower.ID, myPlus.CorpID, myPlus.DeptID, myFeedTower.FeedTowerNumber,
                    myFeedTower.Remark);
            }
            catch
            {
                client.Abort();
                throw;
            }
            client.Close();
            if (res != "")
            {
                MessageBox.Show(res, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                worker.ReportProgress(100, res);
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Mirrors InsertCompleted for the update path.
        /// </summary>
        private void UpdateCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (e.Cancelled)
            {
                return;
            }
         
            this.Close();
        }

     

    }
}
