/*
 * Lets the user enter a new feed purchase, or edit an existing one, and sends it to the SFeedBuy
 * service. When constructed with a null row array the form is in insert mode; otherwise Load
 * copies the first row into the fields and saving updates that record. The feed and supplier
 * pickers are modal dialogs owned by this form, and their results are read back from this form's
 * properties once they close. Saving checks the fields, builds a FeedBuy, and runs the service
 * call on a BackgroundWorker, with a ProgressForm and a completion handler subscribed to it.
 */
using System;
using System.Windows.Forms;
using CommonClass;
using System.ComponentModel;
using System.Threading;
using PigFarm2.SRFeedBuy;

namespace PigFarm2
{
    /// <summary>
    /// 饲料采购录入/修改
    /// </summary>
    public partial class EditFeedBuy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies the StaffID, CorpID and DeptID that are passed as the first arguments of every
        /// service call.
        /// </summary>
        SystemPlus myPlus;
        /// <summary>
        /// Filled from Dr[0]["ID"] just before an update starts; SaveUpdate reads this field, not
        /// FeedBuyInfo.ID.
        /// </summary>
        int ID;
        /// <summary>
        /// List form whose DataBind is called after a successful insert.
        /// </summary>
        frmFeedBuy upForm;
        /// <summary>
        /// Null means insert mode; otherwise only Dr[0] is read, both to fill the fields and to get
        /// the record ID.
        /// </summary>
        System.Data.DataRow[] Dr;

        /// <summary>
        /// Leaves Dr null, so Load leaves every field at its designer default.
        /// </summary>
        public EditFeedBuy()
        {
            InitializeComponent();
        }
        public EditFeedBuy(frmFeedBuy _frmFeedBuy,SystemPlus _myPlus, System.Data.DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmFeedBuy;
            myPlus = _myPlus;
        }

        #region 饲料 FeedName
        string _FeedName;
        /// <summary>
        /// Read back after the FeedList dialog closes; nothing in this class sets it, so it keeps
        /// its earlier value unless something sets it while the dialog is open.
        /// </summary>
        public string FeedName
        {
            get
            {
                return _FeedName;
            }
            set
            {
                _FeedName = value;
            }
        }
        #endregion

        #region 饲料 DraneraID_Feed_FeedName
        string _DraneraID_Feed_FeedName;
        public string DraneraID_Feed_FeedName
        {
            get
            {
                return _DraneraID_Feed_FeedName;
            }
            set
            {
                _DraneraID_Feed_FeedName = value;
            }
        }
        #endregion

        /// <summary>
        /// ShowDialog blocks until the picker closes, so both text boxes are refreshed only after
        /// the dialog has had its chance to set FeedName and DraneraID_Feed_FeedName.
        /// </summary>
        private void pictureBoxDraneraID_Feed_FeedName_Click(object sender, EventArgs e)
        {
            FeedList frm = new FeedList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            txtFeedName.Text = FeedName;
            txtDraneraID_Feed_FeedName.Text = DraneraID_Feed_FeedName;
        }

        #region 供应商 CompanyName
        string _CompanyName;
        /// <summary>
        /// The new modifier hides the read-only CompanyName inherited from Control; code holding
        /// this form as a Control or Form still gets the inherited value.
        /// </summary>
        new public string CompanyName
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

        /// <summary>
        /// Works the same way as the feed picker, but for the supplier name and its hidden ID box.
        /// </summary>
        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
        {
            CompanyList frm = new CompanyList(myPlus);
            frm.Owner = this;
            frm.ShowDialog();
            txtCompanyName.Text = CompanyName;
            txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
        }

        void EditFeedBuy_Load(object sender, EventArgs e)
        {
            if (Dr != null)
            {
                txtDraneraID_Feed_FeedName.Text = Dr[0]["DraneraID_Feed_FeedName"].ToString();
                txtFeedName.Text = Dr[0]["FeedName"].ToString();
                // Parsing, cutting to the short date string and parsing again drops the stored
                // time of day, so the picker shows midnight of the stored day.
                dTPBuyTime.Value = System.DateTime.Parse(System.DateTime.Parse(Dr[0]["BuyTime"].ToString()).ToShortDateString());
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtPrice.Text = Dr[0]["Price"].ToString();
                txtMoney.Text = Dr[0]["Money"].ToString();
                txtDraneraID_Company_CompanyName.Text = Dr[0]["DraneraID_Company_CompanyName"].ToString();
                txtCompanyName.Text = Dr[0]["CompanyName"].ToString();
                txtRemark.Text = Dr[0]["Remark"].ToString();
            }
        }

        /// <summary>
        /// Shared with SaveInsert and SaveUpdate, which reach the worker through this field; each
        /// save replaces it with a new one.
        /// </summary>
        BackgroundWorker worker = null;

        private void button1_Click(object sender, EventArgs e)
        {
            FeedBuy FeedBuyInfo = new FeedBuy();
            // The hidden ID box must hold an integer: an empty value stops the save with a prompt,
            // and a non-integer makes int.Parse throw.
            string DraneraID_Feed_FeedNameStr = txtDraneraID_Feed_FeedName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (DraneraID_Feed_FeedNameStr == "")
            {
                System.Windows.Forms.MessageBox.Show("请选择饲料", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else
            {
                int DraneraID_Feed_FeedName;
                DraneraID_Feed_FeedName = int.Parse(DraneraID_Feed_FeedNameStr);
                FeedBuyInfo.DraneraID_Feed_FeedName = DraneraID_Feed_FeedName;
                string BuyTimeStr = dTPBuyTime.Value.ToShortDateString();
                System.Nullable<DateTime> BuyTime = null;
                if (Common.IsDatetime(BuyTimeStr))
                {
                    // Joins the picked day with the current clock time, so a purchase saved at
                    // 14:35 gets that day at 14:35; editing an old record also replaces its stored
                    // time this way.
                    BuyTime = System.DateTime.Parse(System.DateTime.Parse(BuyTimeStr).ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString());
                }
                FeedBuyInfo.BuyTime = BuyTime;
                string AmountStr = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
                // Text that Common.IsDecimal rejects is saved as 0 without any warning, as are
                // Price and Money below.
                decimal Amount = 0;
                if (Common.IsDecimal(AmountStr))
                {
                    Amount = decimal.Parse(AmountStr);
                }
                FeedBuyInfo.Amount = Amount;
                string PriceStr = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
                decimal Price = 0;
                if (Common.IsDecimal(PriceStr))
                {
                    Price = decimal.Parse(PriceStr);
                }
                FeedBuyInfo.Price = Price;
                // Money is taken from its own box, which the TextChanged handlers keep at Amount ×
                // Price, so a value the user typed there afterwards is saved as typed.
                string MoneyStr = txtMoney.Text.ToString().Replace("'", "''").Replace("=", "");
                decimal Money = 0;
                if (Common.IsDecimal(MoneyStr))
                {
                    Money = decimal.Parse(MoneyStr);
                }
                FeedBuyInfo.Money = Money;
                string DraneraID_Company_CompanyNameStr = txtDraneraID_Company_CompanyName.Text.ToString().Replace("'", "''").Replace("=", "");
                // The supplier is checked only after the feed has passed, so at most one prompt
                // appears per click.
                if (DraneraID_Company_CompanyNameStr == "")
                {
                    System.Windows.Forms.MessageBox.Show("请选择供应商", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    int DraneraID_Company_CompanyName;
                    DraneraID_Company_CompanyName = int.Parse(DraneraID_Company_CompanyNameStr);
                    FeedBuyInfo.DraneraID_Company_CompanyName = DraneraID_Company_CompanyName;
                    // The remark is sent with single quotes doubled and every '=' removed, so
                    // a=b's is sent as ab''s.
                    string RemarkStr = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
                    FeedBuyInfo.Remark = RemarkStr;
                    if (Dr == null)
                    {
                        ProgressForm frm = new ProgressForm();
                        frm.Show();

                        worker = new BackgroundWorker();

                        worker.WorkerReportsProgress = true;
                        worker.WorkerSupportsCancellation = true;
                        worker.DoWork += SaveInsert;
                        worker.ProgressChanged += frm.OnProgressChanged;
                        // Subscribed before the ProgressForm handler, so InsertCompleted runs
                        // first when the worker finishes.
                        worker.RunWorkerCompleted += InsertCompleted;
                        worker.RunWorkerCompleted += frm.OnProcessCompleted;
                        worker.RunWorkerAsync(FeedBuyInfo);
                    }
                    else
                    {
                        // Stored in the field before RunWorkerAsync so SaveUpdate can read it on
                        // the worker thread.
                        ID = int.Parse(Dr[0]["ID"].ToString());
                        FeedBuyInfo.ID = ID;
                        ProgressForm frm = new ProgressForm();
                        frm.Show();

                        worker = new BackgroundWorker();

                        worker.WorkerReportsProgress = true;
                        worker.WorkerSupportsCancellation = true;
                        worker.DoWork += SaveUpdate;
                        worker.ProgressChanged += frm.OnProgressChanged;
                        worker.RunWorkerCompleted += UpdateCompleted;
                        worker.RunWorkerCompleted += frm.OnProcessCompleted;
                        worker.RunWorkerAsync(FeedBuyInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. The service returns an empty string on success and a message
        /// otherwise; a new client is opened and closed for each call.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)
        {
            FeedBuy FeedBuyInfo = e.Argument as FeedBuy;

            PigFarm2.SRFeedBuy.SFeedBuyClient sc = new PigFarm2.SRFeedBuy.SFeedBuyClient();
            string s = sc.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, FeedBuyInfo.DraneraID_Feed_FeedName, FeedBuyInfo.BuyTime, FeedBuyInfo.Amount, FeedBuyInfo.Price, FeedBuyInfo.Money, FeedBuyInfo.DraneraID_Company_CompanyName, FeedBuyInfo.Remark);
            sc.Close();
            //保存失败
            if (s != "")
            {

                System.Windows.Forms.MessageBox.Show(s, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // During DoWork the worker is busy, so CancelAsync sets CancellationPending and
                // e.Cancel marks the run cancelled; InsertCompleted then returns without showing
                // anything more.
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
                // Reports 100 percent and then holds the worker for half a second before
                // RunWorkerCompleted fires.
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// e.Error is set when SaveInsert throws, for example when the service call fails, and all
        /// such cases get the same generic message. On success the list form is rebound, but this
        /// form stays open.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)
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
                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                upForm.DataBind();
            }
        }

        /// <summary>
        /// Same flow as SaveInsert, but calls Updates with the ID field as the second argument.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)
        {
            FeedBuy FeedBuyInfo = e.Argument as FeedBuy;

            PigFarm2.SRFeedBuy.SFeedBuyClient sc = new PigFarm2.SRFeedBuy.SFeedBuyClient();
            string s = sc.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, FeedBuyInfo.DraneraID_Feed_FeedName, FeedBuyInfo.BuyTime, FeedBuyInfo.Amount, FeedBuyInfo.Price, FeedBuyInfo.Money, FeedBuyInfo.DraneraID_Company_CompanyName, FeedBuyInfo.Remark);
            sc.Close();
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
        /// A successful update closes the form without a message and without rebinding upForm.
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

        //金额 = 数量 × 单价
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            // Non-numeric or empty text counts as 0. Decimal multiplication keeps the scale, so 2
            // × 1.50 shows 3.00 and 12.5 × 3 shows 37.5.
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

        /// <summary>
        /// Shares the price handler so that a change to either amount or price recomputes Money.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            txtPrice_TextChanged(sender, e);
        }
    }
}
