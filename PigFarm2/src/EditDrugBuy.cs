/*
 * Edits one drug purchase record, for a new purchase or an existing one. The drug and supplier
 * pickers are modal list dialogs whose chosen name and id are read back from this form's public
 * properties once they close. Quantity or price edits recompute the read-only total. Saving checks
 * that a drug and a supplier were chosen, builds a DrugBuy and hands it to a BackgroundWorker that
 * calls the SDrugBuy service, while a ProgressForm listens to the same worker. When Dr is null a
 * save inserts, otherwise it updates the first row of Dr.
 */
using System;
using System.Windows.Forms;
using CommonClass;
using System.ComponentModel;
using System.Threading;
using PigFarm2.SRDrugBuy;

namespace PigFarm2
{
    public partial class EditDrugBuy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies StaffID, CorpID and DeptID to every service call.
        /// </summary>
        SystemPlus myPlus;
        /// <summary>
        /// Set from Dr[0]["ID"] on the UI thread just before an update starts; SaveUpdate reads
        /// this field rather than DrugBuyInfo.ID.
        /// </summary>
        int ID;
        /// <summary>
        /// Owning list form; its DataBind is called only after a successful insert.
        /// </summary>
        frmDrugBuy upForm;
        /// <summary>
        /// Rows of the record being edited; only Dr[0] is ever read. Null selects the insert path
        /// in both Load and Save.
        /// </summary>
        System.Data.DataRow[] Dr;

        /// <summary>
        /// Leaves Dr null, so the form opens empty and a save takes the insert path.
        /// </summary>
        public EditDrugBuy()
        {

            InitializeComponent();
            
        }
        public EditDrugBuy(frmDrugBuy _frmDrugBuy,SystemPlus _myPlus, System.Data.DataRow[] _Dr)
        {
            // Dr is assigned before InitializeComponent, but the controls are filled only in
            // EditDrugBuy_Load.
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmDrugBuy;
            myPlus = _myPlus;
        }
        string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        #region 药品 DrugName
        string _DrugName;
        public string DrugName
        {
            get
            {
                return _DrugName;
            }
            set
            {
                _DrugName = value;
            }
        }
        #endregion

        #region 药品 DraneraID_Drug_DrugName
        string _DraneraID_Drug_DrugName;
        public string DraneraID_Drug_DrugName
        {
            get
            {
                return _DraneraID_Drug_DrugName;
            }
            set
            {
                _DraneraID_Drug_DrugName = value;
            }
        }
        #endregion

        private void pictureBoxDraneraID_Drug_DrugName_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the list closes, so the two properties read afterwards must
            // already hold the choice by then; if they were never set the text boxes receive null,
            // which a TextBox shows as empty.
            DrugList frm = new DrugList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            // The visible name goes to the read-only box, and the id goes to a hidden box, which
            // is what button1_Click validates and parses.
            txtDrugName.Text = DrugName;
            txtDraneraID_Drug_DrugName.Text = DraneraID_Drug_DrugName;
        }

        #region 供应商 CompanyName
        string _CompanyName;
        public string CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                _CompanyName = value;
            }
        }
        #endregion

        #region 供应商 DraneraID_Company_CompanyName
        string _DraneraID_Company_CompanyName;
        public string DraneraID_Company_CompanyName
        {
            get
            {
                return _DraneraID_Company_CompanyName;
            }
            set
            {
                _DraneraID_Company_CompanyName = value;
            }
        }
        #endregion

        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
        {
            // Same modal round trip as the drug picker, filling CompanyName and
            // DraneraID_Company_CompanyName.
            CompanyList frm = new CompanyList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            txtCompanyName.Text = CompanyName;
            txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
        }

        void EditDrugBuy_Load(object sender, EventArgs e)
        {
            // Only an existing record pre-fills the controls; a new one keeps the designer
            // defaults.
            if (Dr != null)
            {
                txtDraneraID_Drug_DrugName.Text = Dr[0]["DraneraID_Drug_DrugName"].ToString();
                txtDrugName.Text = Dr[0]["DrugName"].ToString();
                // Parses the stored time, keeps only its short date and parses that again, so the
                // picker shows the day at midnight.
                dTPBuyTime.Value = System.DateTime.Parse(System.DateTime.Parse(Dr[0]["BuyTime"].ToString()).ToShortDateString());
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtPrice.Text = Dr[0]["Price"].ToString();
                // Setting txtAmount and txtPrice above already fired their TextChanged handlers,
                // so this line replaces the computed total with the stored Money.
                txtMoney.Text = Dr[0]["Money"].ToString();
                txtDraneraID_Company_CompanyName.Text = Dr[0]["DraneraID_Company_CompanyName"].ToString();
                txtCompanyName.Text = Dr[0]["CompanyName"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
            }
        }

        
        /// <summary>
        /// Recreated on every save; SaveInsert and SaveUpdate reach it through this field to report
        /// progress or cancel.
        /// </summary>
        BackgroundWorker worker = null;


        private void button1_Click(object sender, EventArgs e)
        {
            DrugBuy DrugBuyInfo = new DrugBuy();
            // The hidden id box is empty until a drug is picked or loaded, and the empty string is
            // what triggers the prompt below.
            string DraneraID_Drug_DrugNameStr = txtDraneraID_Drug_DrugName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (DraneraID_Drug_DrugNameStr == "")
            {
                System.Windows.Forms.MessageBox.Show("请选择药品", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else
            {
                int DraneraID_Drug_DrugName;
                DraneraID_Drug_DrugName = int.Parse(DraneraID_Drug_DrugNameStr);
                DrugBuyInfo.DraneraID_Drug_DrugName = DraneraID_Drug_DrugName;
                // The picker's day is kept and the current clock time is appended, so a saved
                // BuyTime carries the time of saving rather than midnight.
                string BuyTimeStr = dTPBuyTime.Value.ToShortDateString();
                System.Nullable<DateTime> BuyTime = null;
                if (Common.IsDatetime(BuyTimeStr))
                {
                    BuyTime = System.DateTime.Parse(System.DateTime.Parse(BuyTimeStr).ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString());
                }
                DrugBuyInfo.BuyTime = BuyTime;
                string AmountStr = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
                // Any quantity, price or total that Common.IsDecimal rejects is saved as 0 instead
                // of stopping the save.
                decimal Amount = 0;
                if (Common.IsDecimal(AmountStr))
                {
                    Amount = decimal.Parse(AmountStr);
                }
                DrugBuyInfo.Amount = Amount;
                string PriceStr = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
                decimal Price = 0;
                if (Common.IsDecimal(PriceStr))
                {
                    Price = decimal.Parse(PriceStr);
                }
                DrugBuyInfo.Price = Price;
                string MoneyStr = txtMoney.Text.ToString().Replace("'", "''").Replace("=", "");
                decimal Money = 0;
                if (Common.IsDecimal(MoneyStr))
                {
                    Money = decimal.Parse(MoneyStr);
                }
                DrugBuyInfo.Money = Money;
                string DraneraID_Company_CompanyNameStr = txtDraneraID_Company_CompanyName.Text.ToString().Replace("'", "''").Replace("=", "");
                // The supplier is checked only after the drug passes, so at most one prompt is
                // shown per click.
                if (DraneraID_Company_CompanyNameStr == "")
                {
                    System.Windows.Forms.MessageBox.Show("请选择供应商", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    int DraneraID_Company_CompanyName;
                    DraneraID_Company_CompanyName = int.Parse(DraneraID_Company_CompanyNameStr);
                    DrugBuyInfo.DraneraID_Company_CompanyName = DraneraID_Company_CompanyName;
                    string RemarkStr = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
                    DrugBuyInfo.Remark = RemarkStr;
                    // Both branches wire the worker identically except for the DoWork and
                    // completion handlers.
                    if (Dr == null)
                    {
                        ProgressForm frm = new ProgressForm();
                        frm.Show();


                        worker = new BackgroundWorker();

                        // Setup the background thread.
                        // The DoWork event handler is where we will do the actual work.
                        // We will be informing the UI thread of our progress so we need to
                        // indicate we want these events.
                        worker.WorkerReportsProgress = true;
                        worker.WorkerSupportsCancellation = true;
                        worker.DoWork += SaveInsert;
                        worker.ProgressChanged += frm.OnProgressChanged;
                        // Registered before the progress form's handler, so InsertCompleted runs
                        // first when the work ends.
                        worker.RunWorkerCompleted += InsertCompleted;
                        worker.RunWorkerCompleted += frm.OnProcessCompleted;
                        worker.RunWorkerAsync(DrugBuyInfo);
                    }
                    else
                    {
                        // Must run before RunWorkerAsync because SaveUpdate reads the ID field,
                        // not the object it is given.
                        ID = int.Parse(Dr[0]["ID"].ToString());
                        DrugBuyInfo.ID = ID;   
                        ProgressForm frm = new ProgressForm();
                        frm.Show();


                        worker = new BackgroundWorker();

                        // Setup the background thread.
                        // The DoWork event handler is where we will do the actual work.
                        // We will be informing the UI thread of our progress so we need to
                        // indicate we want these events.
                        worker.WorkerReportsProgress = true;
                        worker.WorkerSupportsCancellation = true;
                        worker.DoWork += SaveUpdate;
                        worker.ProgressChanged += frm.OnProgressChanged;
                        worker.RunWorkerCompleted += UpdateCompleted;
                        worker.RunWorkerCompleted += frm.OnProcessCompleted;
                        worker.RunWorkerAsync(DrugBuyInfo);
                    }
                }
            }
        }




        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            // The DrugBuy built on the UI thread; its values are fixed before the worker starts.
            DrugBuy DrugBuyInfo = e.Argument as DrugBuy;





            PigFarm2.SRDrugBuy.SDrugBuyClient sc = new PigFarm2.SRDrugBuy.SDrugBuyClient();
            // The service returns an empty string on success and a message to show otherwise.
            string s;
            try
            {
                s = sc.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, DrugBuyInfo.DraneraID_Drug_DrugName, DrugBuyInfo.BuyTime, DrugBuyInfo.Amount, DrugBuyInfo.Price, DrugBuyInfo.Money, DrugBuyInfo.DraneraID_Company_CompanyName, DrugBuyInfo.Remark);
                sc.Close();
            }
            catch
            {
                sc.Abort();
                throw;
            }
            //保存失败
            if (s != "")
            {

                System.Windows.Forms.MessageBox.Show(s, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // Inside DoWork the worker is always busy, so CancelAsync always runs and
                // CancellationPending is then true; setting e.Cancel makes the completion handler
                // see Cancelled and stay silent after the message above.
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
            else
            {
                //进度增加
                worker.ReportProgress(100, s);
                // Holds the worker for half a second after reporting 100 so the progress form can
                // show completion before RunWorkerCompleted fires.
                Thread.Sleep(500);



            }
           
        }

        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error is set when DoWork threw, for example when the service call or Close failed.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                // On success the form stays open and only the owning list is refreshed.
                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                upForm.DataBind();
            }
        }

        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            DrugBuy DrugBuyInfo = e.Argument as DrugBuy;





            PigFarm2.SRDrugBuy.SDrugBuyClient sc = new PigFarm2.SRDrugBuy.SDrugBuyClient();
            // Identical to SaveInsert except that it calls Updates and passes the ID field as the
            // record key.
            string s;
            try
            {
                s = sc.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, DrugBuyInfo.DraneraID_Drug_DrugName, DrugBuyInfo.BuyTime, DrugBuyInfo.Amount, DrugBuyInfo.Price, DrugBuyInfo.Money, DrugBuyInfo.DraneraID_Company_CompanyName, DrugBuyInfo.Remark);
                sc.Close();
            }
            catch
            {
                sc.Abort();
                throw;
            }
            //保存失败
            if (s != "")
            {

                System.Windows.Forms.MessageBox.Show(s, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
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
            else
            {
                //进度增加
                worker.ReportProgress(100, s);
                Thread.Sleep(500);



            }
           
        }

        /// <summary>
        /// Same outcome handling as InsertCompleted, except that success closes the form without a
        /// message or a list refresh.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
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

        /// <summary>
        /// Recomputes the total from whatever both boxes hold; text that Common.IsDecimal rejects
        /// counts as 0. For example, quantity "3" and price "12.5" give 37.5, and an empty price
        /// gives 0.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            string AmountStr = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Amount = 0;
            if (Common.IsDecimal(AmountStr))
            {
                Amount = decimal.Parse(AmountStr);
            }
            string PriceStr = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Price = 0;
            if (Common.IsDecimal(PriceStr))
            {
                Price = decimal.Parse(PriceStr);
            }
            decimal Money = Amount * Price;
            txtMoney.Text = Money.ToString();
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            // Routes quantity edits through the same calculation so changing either box updates
            // txtMoney.
            txtPrice_TextChanged(sender, e);
        }
    }
}
