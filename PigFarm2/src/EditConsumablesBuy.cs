/*
 * Records a new consumables purchase or edits an existing one, depending on whether the
 * constructor received a DataRow array. Load fills the controls from the first row, and each
 * picture-box click opens a lookup dialog whose chosen name and id come back through this form's
 * public properties. Typing an amount or price recomputes the read-only total. Saving gathers the
 * controls into a ConsumablesBuy and hands it to a BackgroundWorker that calls the WCF Inserts or
 * Updates operation. The completion handlers then refresh the parent list or close this form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using CommonClass;
using PigFarm2.SRConsumablesBuy;

namespace PigFarm2
{
    public partial class EditConsumablesBuy : Form
    {
        /// <summary>
        /// A new worker is created on each save. SaveInsert and SaveUpdate read this field to
        /// report progress or request cancellation, so it must be assigned before RunWorkerAsync
        /// starts them.
        /// </summary>
        private BackgroundWorker worker = null;

        /// <summary>
        /// Leaves myPlus, upForm and Dr null, so the lookups and saving need the other constructor.
        /// </summary>
        public EditConsumablesBuy()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A null _Dr means insert mode. Otherwise the first row supplies the values shown on load
        /// and the ID used for the update. The parent form is kept so that an insert can refresh
        /// its list.
        /// </summary>
        public EditConsumablesBuy(frmConsumablesBuy _frmConsumablesBuy, SystemPlus _myPlus, DataRow[] _Dr)
        {
            this.Dr = _Dr;
            this.InitializeComponent();
            upForm = _frmConsumablesBuy;
            myPlus = _myPlus;
        }

        private SystemPlus myPlus;
        /// <summary>
        /// Copied from the row's ID column in button1_Click before the worker starts, then read by
        /// SaveUpdate on the worker thread.
        /// </summary>
        private int ID;
        private frmConsumablesBuy upForm;
        private DataRow[] Dr;
        public string strValue
        {
            set { _strValue = value; }
            get { return _strValue; }
        }
        private string _strValue;
        #region 易耗品档案

        /// <summary>
        /// Read by the consumables click handler after its dialog closes, and whatever value is
        /// here then is copied into the visible name box.
        /// </summary>
        public string ConsumablesName
        {
            set { _ConsumablesName = value; }
            get { return _ConsumablesName; }
        }
        private string _ConsumablesName;
        /// <summary>
        /// Id counterpart of ConsumablesName. It is copied into the hidden text box that
        /// button1_Click later parses as an integer.
        /// </summary>
        public string DraneraID_Consumables_ConsumablesName
        {
            set { _DraneraID_Consumables_ConsumablesName = value; }
            get { return _DraneraID_Consumables_ConsumablesName; }
        }
        private string _DraneraID_Consumables_ConsumablesName;

        /// <summary>
        /// ShowDialog blocks until the lookup closes, so the properties are read only after the
        /// user has finished choosing. With Owner set to this form, the dialog has a reference back
        /// to it.
        /// </summary>
        private void pictureBoxDraneraID_Consumables_ConsumablesName_Click(object sender, EventArgs e)
        {
            ConsumablesList objConsumablesList = new ConsumablesList(myPlus);
            objConsumablesList.Owner = this;
            objConsumablesList.ShowDialog();
            txtConsumablesName.Text = ConsumablesName;
            txtDraneraID_Consumables_ConsumablesName.Text = DraneraID_Consumables_ConsumablesName;
        }

        #endregion

        #region 公司档案

        public string CompanyName
        {
            set { _CompanyName = value; }
            get { return _CompanyName; }
        }
        private string _CompanyName;
        public string DraneraID_Company_CompanyName
        {
            set { _DraneraID_Company_CompanyName = value; }
            get { return _DraneraID_Company_CompanyName; }
        }
        private string _DraneraID_Company_CompanyName;

        /// <summary>
        /// Follows the consumables lookup: the modal supplier dialog runs first, then the name box
        /// and the hidden id box are filled from the company properties.
        /// </summary>
        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
        {
            CompanyList objCompanyList = new CompanyList(myPlus);
            objCompanyList.Owner = this;
            objCompanyList.ShowDialog();
            txtCompanyName.Text = CompanyName;
            txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
        }

        #endregion

        private void EditConsumablesBuy_Load(object sender, EventArgs e)
        {
            // Runs only in edit mode. An insert starts with empty fields and the picker's default
            // date.
            if (Dr != null)
            {
                txtDraneraID_Consumables_ConsumablesName.Text = Dr[0]["DraneraID_Consumables_ConsumablesName"].ToString();
                txtConsumablesName.Text = Dr[0]["ConsumablesName"].ToString();
                // Parsing the stored value and re-parsing its short date string drops the time of
                // day, so the picker holds just the date.
                dTPBuyTime.Value = DateTime.Parse(DateTime.Parse(Dr[0]["BuyTime"].ToString()).ToShortDateString());
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtPrice.Text = Dr[0]["Price"].ToString();
                // Setting Amount and Price above already recomputed the total through their
                // TextChanged handlers. This assignment replaces that result with the stored
                // Money.
                txtMoney.Text = Dr[0]["Money"].ToString();
                txtDraneraID_Company_CompanyName.Text = Dr[0]["DraneraID_Company_CompanyName"].ToString();
                txtCompanyName.Text = Dr[0]["CompanyName"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ConsumablesBuy consumablesBuy = new ConsumablesBuy();
            // Every text has single quotes doubled and equals signs removed before use. The hidden
            // id box is empty until an item is picked or loaded, and the save stops with a
            // message.
            string strDraneraID_Consumables_ConsumablesName = txtDraneraID_Consumables_ConsumablesName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (strDraneraID_Consumables_ConsumablesName == "")
            {
                MessageBox.Show("请选择易耗品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int DraneraID_Consumables_ConsumablesName = int.Parse(strDraneraID_Consumables_ConsumablesName);
            consumablesBuy.DraneraID_Consumables_ConsumablesName = DraneraID_Consumables_ConsumablesName;
            string strBuyTime = dTPBuyTime.Value.ToShortDateString();
            DateTime? BuyTime = null;
            if (Common.IsDatetime(strBuyTime))
            {
                // The saved time joins the picked day with the current clock time.
                BuyTime = DateTime.Parse(DateTime.Parse(strBuyTime).ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }
            consumablesBuy.BuyTime = BuyTime;
            string strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            // When Common.IsDecimal rejects the text, the value stays 0 and the save goes ahead.
            // Price and money below follow the same rule.
            decimal Amount = 0;
            if (Common.IsDecimal(strAmount))
            {
                Amount = decimal.Parse(strAmount);
            }
            consumablesBuy.Amount = Amount;
            string strPrice = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Price = 0;
            if (Common.IsDecimal(strPrice))
            {
                Price = decimal.Parse(strPrice);
            }
            consumablesBuy.Price = Price;
            string strMoney = txtMoney.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Money = 0;
            if (Common.IsDecimal(strMoney))
            {
                Money = decimal.Parse(strMoney);
            }
            consumablesBuy.Money = Money;
            string strDraneraID_Company_CompanyName = txtDraneraID_Company_CompanyName.Text.ToString().Replace("'", "''").Replace("=", "");
            // As with the item id, a supplier must have been chosen before any request is sent.
            if (strDraneraID_Company_CompanyName == "")
            {
                MessageBox.Show("请选择供应商", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int DraneraID_Company_CompanyName = int.Parse(strDraneraID_Company_CompanyName);
            consumablesBuy.DraneraID_Company_CompanyName = DraneraID_Company_CompanyName;
            string Remark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            consumablesBuy.Remark = Remark;
            // Both branches build the same worker. They differ only in the DoWork and completion
            // handlers and in the ID added for an update.
            if (Dr == null)
            {
                ProgressForm objProgressForm = new ProgressForm();
                objProgressForm.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged += new ProgressChangedEventHandler(objProgressForm.OnProgressChanged);
                // Completed handlers run in subscription order, so the result handling happens
                // before the progress form's completion call.
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                worker.RunWorkerCompleted+=new RunWorkerCompletedEventHandler(objProgressForm.OnProcessCompleted);
                worker.RunWorkerAsync(consumablesBuy);
            }
            else
            {
                // The record's key is taken from the first row and stored in the field that
                // SaveUpdate reads.
                ID = int.Parse(Dr[0]["ID"].ToString());
                consumablesBuy.ID = ID;
                ProgressForm objProgressForm = new ProgressForm();
                objProgressForm.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged += new ProgressChangedEventHandler(objProgressForm.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(objProgressForm.OnProcessCompleted);
                worker.RunWorkerAsync(consumablesBuy);
            }
        }

        /// <summary>
        /// Runs on the worker thread with the ConsumablesBuy passed to RunWorkerAsync. An empty
        /// result string counts as success, and any other text is shown to the user and ends the
        /// run as cancelled.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            ConsumablesBuy consumablesBuy = e.Argument as ConsumablesBuy;
            SRConsumablesBuy.SConsumablesBuyClient sr = new SRConsumablesBuy.SConsumablesBuyClient();
            string strResult = sr.Inserts(myPlus.StaffID,
            myPlus.CorpID,
            myPlus.DeptID
,
            consumablesBuy.DraneraID_Consumables_ConsumablesName
            , consumablesBuy.BuyTime
            , consumablesBuy.Amount
            , consumablesBuy.Price
            , consumablesBuy.Money
            , consumablesBuy.DraneraID_Company_CompanyName
            , consumablesBuy.Remark
);
            sr.Close();
            if (strResult != "")
            {
                MessageBox.Show(strResult, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The worker is still running here, so IsBusy is true and CancelAsync sets
                // CancellationPending. Setting e.Cancel then makes the completed handler return
                // without its success path.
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
                worker.ReportProgress(100, strResult);
                // Holds the worker for 500 ms after the 100 percent report before the completed
                // handlers run.
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Runs on the UI thread. An exception from SaveInsert arrives as e.Error and gets a
        /// generic message. On success this form stays open and the parent's list is rebound.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (e.Cancelled) { return; }
            MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            upForm.DataBind();
        }

        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            ConsumablesBuy consumablesBuy = e.Argument as ConsumablesBuy;
            SRConsumablesBuy.SConsumablesBuyClient sr = new SRConsumablesBuy.SConsumablesBuyClient();
            // The ID comes from the form field set in button1_Click, not from the argument object.
            // Success and failure follow the same rules as SaveInsert.
            string strResult = sr.Updates(myPlus.StaffID, ID,myPlus.CorpID,
            myPlus.DeptID
            ,
            consumablesBuy.DraneraID_Consumables_ConsumablesName
            , consumablesBuy.BuyTime
            , consumablesBuy.Amount
            , consumablesBuy.Price
            , consumablesBuy.Money
            , consumablesBuy.DraneraID_Company_CompanyName
            , consumablesBuy.Remark
);
            sr.Close();
            if (strResult != "")
            {
                MessageBox.Show(strResult, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                worker.ReportProgress(100, strResult);
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// On success the form just closes. Unlike InsertCompleted, it shows no message and does
        /// not rebind the parent list.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (e.Cancelled) { return; }
            this.Close();
        }

        /// <summary>
        /// Recomputes the total from both boxes on every change, and text that Common.IsDecimal
        /// rejects counts as 0. For example, amount 3 and price 2.5 give 7.5, while an empty price
        /// gives 0.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            string strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Amount = 0;
            if (Common.IsDecimal(strAmount))
            {
                Amount = decimal.Parse(strAmount);
            }
            string strPrice = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Price = 0;
            if (Common.IsDecimal(strPrice))
            {
                Price = decimal.Parse(strPrice);
            }
            decimal Money = Amount * Price;
            txtMoney.Text = Money.ToString();
        }

        /// <summary>
        /// Does the same computation as txtAmount_TextChanged, so editing either factor keeps
        /// txtMoney in step.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            string strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Amount = 0;
            if (Common.IsDecimal(strAmount))
            {
                Amount = decimal.Parse(strAmount);
            }
            string strPrice = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Price = 0;
            if (Common.IsDecimal(strPrice))
            {
                Price = decimal.Parse(strPrice);
            }
            decimal Money = Amount * Price;
            txtMoney.Text = Money.ToString();
        }

    }
}
