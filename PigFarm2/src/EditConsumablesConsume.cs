/*
 * Adds or edits one consumables-consumption record. Load fills the fields from the first row of Dr
 * when editing, and loads the pig sty table that drives autocomplete and the sty-number lookup.
 * The two picker dialogs hand their choice back through the public properties, which the click
 * handlers copy into a hidden ID box and a visible name box. Saving checks and packs the fields
 * into a ConsumablesConsume, sends it to the insert or update service on a BackgroundWorker with a
 * ProgressForm, and on success calls DataBind on the parent list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using CommonClass;
using PigFarm2.SRConsumablesConsume;

namespace PigFarm2
{
    /// <summary>
    /// 易耗品消耗：新增/修改
    /// </summary>
    public partial class EditConsumablesConsume : Form
    {
        /// <summary>
        /// Supplies StaffID, CorpID and DeptID to every service call and is passed on to both
        /// picker dialogs.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Set from Dr[0]["ID"] in button1_Click just before the update worker starts; SaveUpdate
        /// sends this field rather than the object's ID.
        /// </summary>
        private int ID;
        /// <summary>
        /// Parent list that is refreshed after a save; when null, a successful save shows no
        /// completion message.
        /// </summary>
        private frmConsumablesConsume upForm;
        /// <summary>
        /// Null means a new record and selects the insert path; otherwise only the first row is
        /// read.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Loaded in Load; supplies the autocomplete entries and resolves a typed sty number to its
        /// ID in txtPigStyNumber_Leave.
        /// </summary>
        private DataTable DtPigSty;
        /// <summary>
        /// A new worker is created on each save; the DoWork handlers read this field to report
        /// progress or cancel.
        /// </summary>
        private BackgroundWorker worker = null;
        private AutoCompleteStringCollection acPigSty = new AutoCompleteStringCollection();

        /// <summary>
        /// Leaves Dr, upForm and myPlus unset, so Dr is null and the form uses the insert path.
        /// </summary>
        public EditConsumablesConsume()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null _Dr opens an empty form for a new record; a non-null _Dr opens its first row for
        /// editing.
        /// </summary>
        public EditConsumablesConsume(frmConsumablesConsume _frmConsumablesConsume, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmConsumablesConsume;
            myPlus = _myPlus;
        }

        #region 猪舍选择
        private string _PigStyNumber;
        public string PigStyNumber
        {
            get { return _PigStyNumber; }
            set { _PigStyNumber = value; }
        }
        private string _PigStyID;
        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }
        /// <summary>
        /// ShowDialog blocks until PigStyList closes, then the current PigStyNumber and PigStyID
        /// property values are copied into the boxes; a null value clears the box.
        /// </summary>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            txtPigStyNumber.Focus();
            PigStyList frm = new PigStyList(myPlus, "out");
            frm.Owner = this;
            frm.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }
        #endregion

        #region 易耗品选择
        private string _ConsumablesName;
        public string ConsumablesName
        {
            get { return _ConsumablesName; }
            set { _ConsumablesName = value; }
        }
        private string _DraneraID_Consumables_ConsumablesName;
        public string DraneraID_Consumables_ConsumablesName
        {
            get { return _DraneraID_Consumables_ConsumablesName; }
            set { _DraneraID_Consumables_ConsumablesName = value; }
        }
        private void pictureBoxDraneraID_Consumables_ConsumablesName_Click(object sender, EventArgs e)
        {
            ConsumablesList frm = new ConsumablesList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            // 先写ID，名称的TextChanged按ID取价格
            txtDraneraID_Consumables_ConsumablesName.Text = DraneraID_Consumables_ConsumablesName;
            // TextChanged fires only when the text actually changes, so picking the same
            // consumable again does not reload the price.
            txtConsumablesName.Text = ConsumablesName;
        }
        #endregion

        private void EditConsumablesConsume_Load(object sender, EventArgs e)
        {
            if (Dr != null)
            {
                // The hidden ID box is filled before the name box, so the name's TextChanged
                // handler can look up a price by this ID.
                txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                txtDraneraID_Consumables_ConsumablesName.Text = Dr[0]["DraneraID_Consumables_ConsumablesName"].ToString();
                txtConsumablesName.Text = Dr[0]["ConsumablesName"].ToString();
                // Parses the stored value's string form; an empty or unparseable value throws
                // here.
                dTPConsumeTime.Value = System.DateTime.Parse(Dr[0]["ConsumeTime"].ToString());
                txtPigAmount.Text = Dr[0]["PigAmount"].ToString();
                txtAmount.Text = Dr[0]["Amount"].ToString();
                // Runs after the name box triggers the price lookup, so the stored price replaces
                // the looked-up one in edit mode.
                txtPrice.Text = Dr[0]["Price"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
            }

            var c = new SRPigSty.SPigStyClient();
            // Runs in both modes; only the first table of the returned DataSet is kept.
            DtPigSty = c.getPigStyTable(myPlus.CorpID, myPlus.DeptID, "", 1000, 1).Tables[0];
            c.Close();

            for (int i = 0; i < DtPigSty.Rows.Count; i++)
            {
                acPigSty.Add(DtPigSty.Rows[i]["PigstyNumber"].ToString());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SRConsumablesConsume.ConsumablesConsume consumablesConsume = new SRConsumablesConsume.ConsumablesConsume();

            PigStyID = txtPigStyID.Text.ToString();
            // The hidden box is filled only by the picker, by loading an existing row, or by a
            // successful lookup on Leave, so an empty or non-numeric value stops the save.
            if (!Common.IsNumberic(PigStyID))
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            consumablesConsume.PigStyID = Int32.Parse(PigStyID);

            // Quotes are doubled and '=' is removed before the numeric check; neither change
            // affects a plain digit string.
            string strDraneraID_Consumables_ConsumablesName = txtDraneraID_Consumables_ConsumablesName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (!Common.IsNumberic(strDraneraID_Consumables_ConsumablesName))
            {
                MessageBox.Show("请选择易耗品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            consumablesConsume.DraneraID_Consumables_ConsumablesName = Int32.Parse(strDraneraID_Consumables_ConsumablesName);

            string strConsumeTime;
            DateTime? ConsumeTime = null;
            // Keeps only the picked day and adds the current time of day as short time text, so an
            // edited record takes the present hour and minute. ConsumeTime stays null only if
            // IsDatetime rejects the text.
            strConsumeTime = dTPConsumeTime.Value.ToShortDateString();
            if (Common.IsDatetime(strConsumeTime))
            {
                ConsumeTime = DateTime.Parse(strConsumeTime + " " + DateTime.Now.ToShortTimeString());
            }
            consumablesConsume.ConsumeTime = ConsumeTime;

            string strPigAmount = txtPigAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            // A blank or non-numeric pig count is saved as 0 instead of being rejected; Amount and
            // Price follow the same rule with decimals.
            Int32 PigAmount = 0;
            if (Common.IsNumberic(strPigAmount))
            {
                PigAmount = Int32.Parse(strPigAmount);
            }
            consumablesConsume.PigAmount = PigAmount;

            string strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Amount = 0;
            if (Common.IsDecimal(strAmount))
            {
                Amount = Decimal.Parse(strAmount);
            }
            consumablesConsume.Amount = Amount;

            string strPrice = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Price = 0;
            if (Common.IsDecimal(strPrice))
            {
                Price = Decimal.Parse(strPrice);
            }
            consumablesConsume.Price = Price;

            // The remark is sent after the same rewriting, so the text a'=b is stored as a''b.
            string strRemark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            consumablesConsume.Remark = strRemark;

            // Both branches show a ProgressForm that receives progress and completion events; only
            // the DoWork and completion handlers differ.
            if (Dr == null)
            {
                ProgressForm frm = new ProgressForm();
                frm.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += this.SaveInsert;
                worker.ProgressChanged += frm.OnProgressChanged;
                worker.RunWorkerCompleted += this.InsertCompleted;
                worker.RunWorkerCompleted += frm.OnProcessCompleted;
                worker.RunWorkerAsync(consumablesConsume);
            }
            else
            {
                ID = Int32.Parse(Dr[0]["ID"].ToString());
                consumablesConsume.ID = ID;

                ProgressForm frm = new ProgressForm();
                frm.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += this.SaveUpdate;
                worker.ProgressChanged += frm.OnProgressChanged;
                worker.RunWorkerCompleted += this.UpdateCompleted;
                worker.RunWorkerCompleted += frm.OnProcessCompleted;
                worker.RunWorkerAsync(consumablesConsume);
            }
        }

        /// <summary>
        /// Runs on the worker thread. The service returns an empty string on success; any other
        /// string is shown as a message, and the run is marked cancelled so InsertCompleted skips
        /// the refresh.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            SRConsumablesConsume.ConsumablesConsume consumablesConsume = e.Argument as SRConsumablesConsume.ConsumablesConsume;
            SConsumablesConsumeClient client = new SConsumablesConsumeClient();
            string strReturn = client.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, consumablesConsume.PigStyID, consumablesConsume.PigAmount, consumablesConsume.DraneraID_Consumables_ConsumablesName, consumablesConsume.ConsumeTime, consumablesConsume.Amount, consumablesConsume.Price, consumablesConsume.Remark);
            client.Close();
            if (strReturn != "")
            {
                MessageBox.Show(strReturn, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // CancelAsync sets CancellationPending while DoWork is still running, so e.Cancel
                // becomes true and RunWorkerCompleted reports Cancelled.
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                return;
            }
            // Reports 100 percent and then waits 500 ms so the progress form can show completion
            // before the worker finishes.
            worker.ReportProgress(100, strReturn);
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// An exception thrown in SaveInsert reaches this handler as e.Error and is shown only as a
        /// generic message.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (e.Cancelled == true) return;
                if (upForm != null)
                {
                    upForm.DataBind();
                    MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Same flow as SaveInsert, but calls Updates with the ID field taken from the edited row.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            SRConsumablesConsume.ConsumablesConsume consumablesConsume = e.Argument as SRConsumablesConsume.ConsumablesConsume;
            SConsumablesConsumeClient client = new SConsumablesConsumeClient();
            string strReturn = client.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, consumablesConsume.PigStyID, consumablesConsume.PigAmount, consumablesConsume.DraneraID_Consumables_ConsumablesName, consumablesConsume.ConsumeTime, consumablesConsume.Amount, consumablesConsume.Price, consumablesConsume.Remark);
            client.Close();
            if (strReturn != "")
            {
                MessageBox.Show(strReturn, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                return;
            }
            worker.ReportProgress(100, strReturn);
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// Same handling as InsertCompleted, but with the update-finished message.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (e.Cancelled == true) return;
                if (upForm != null)
                {
                    upForm.DataBind();
                    MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 选好易耗品后带出单价
        /// </summary>
        private void txtConsumablesName_TextChanged(object sender, EventArgs e)
        {
            // Also runs when Load fills the name box; if the hidden ID is not numeric, the handler
            // returns and the price box keeps its text.
            string strID = txtDraneraID_Consumables_ConsumablesName.Text.ToString();
            if (!Common.IsNumberic(strID))
                return;
            var client = new SRConsumables.SConsumablesClient();
            txtPrice.Text = client.GetPrice(myPlus.CorpID, myPlus.DeptID, Int32.Parse(strID)).ToString();
            client.Close();
        }

        private void txtPigStyNumber_Enter(object sender, EventArgs e)
        {
            // The list filled in Load is attached each time the box gets focus.
            txtPigStyNumber.AutoCompleteCustomSource = acPigSty;
        }

        private void txtPigStyNumber_Leave(object sender, EventArgs e)
        {
            // Quotes are doubled because the value is placed inside a quoted DataTable.Select
            // filter; for example, A'1 becomes PigStyNumber='A''1'. Blank text is skipped and the
            // previous hidden ID is kept.
            string strPigStyNumber = txtPigStyNumber.Text.ToString().Trim().Replace("'", "''");
            if (strPigStyNumber != "")
            {
                DataRow[] drPigSty = DtPigSty.Select("PigStyNumber='" + strPigStyNumber + "'");
                if (drPigSty.Length == 0)
                {
                    // On no match, the hidden ID keeps its previous value and focus goes back to
                    // the box.
                    MessageBox.Show("舍号不正确！", "猪场管家", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPigStyNumber.Focus();
                }
                else
                {
                    // If more than one row matches, the first one supplies the ID.
                    PigStyID = drPigSty[0]["ID"].ToString();
                    txtPigStyID.Text = PigStyID;
                }
            }
        }
    }
}
