/*
 * Edits one pig sale detail line, either inside a sale form's detail DataSet or directly against
 * the sale detail service. Load binds the price type list and fills the boxes from the first
 * passed row. The picture-box handlers open sty and breeder lists and read back values left in
 * this form's properties. Ear number changes set the head count, and changes to count, weight,
 * price or price type recompute the money. Save checks the sty and price type, then either writes
 * to the owner's DSPS table and closes, or sends an insert or update on a BackgroundWorker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRPigSaleDetail;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 销售明细：新增/修改
    /// 由销售单(EditPigSale)打开时只改销售单的明细DataSet(DSPS)，随销售单一起保存；
    /// 由销售明细列表(frmPigSaleDetail)打开时直接保存到服务器
    /// </summary>
    public partial class EditPigSaleDetail : Form
    {
        /// <summary>
        /// Supplies staff, corp and dept IDs for new rows and service calls.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Set on the UI thread from Dr[0] before the update worker starts; SaveUpdate sends this
        /// field.
        /// </summary>
        private int ID;
        /// <summary>
        /// Null for a new detail. Otherwise Dr[0] is the row shown and, in sale-form mode, the row
        /// changed in place.
        /// </summary>
        private DataRow[] Dr;
        /// <summary>
        /// Replaced on each server save; the DoWork handlers use it to request cancellation.
        /// </summary>
        private BackgroundWorker worker = null;

        public EditPigSaleDetail()
        {
            InitializeComponent();
        }

        public EditPigSaleDetail(SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            myPlus = _myPlus;
        }

        #region 耳号选择
        /// <summary>
        /// Shared slot for both ear number pickers. It is seeded with the box's text before the
        /// dialog opens and copied back after it closes, so the box keeps its text if strValue is
        /// left unchanged.
        /// </summary>
        private string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
            strValue = txtSowEarNumber.Text;
            // The sow list is filtered on DraneraCodd_Sex, while the ear number list below gets an
            // empty filter.
            BreederList frm = new BreederList(myPlus, " and DraneraCodd_Sex = '0' ");
            frm.Owner = this;
            frm.ShowDialog();
            txtSowEarNumber.Text = strValue;
        }

        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            strValue = txtEarNumber.Text;
            BreederList frm = new BreederList(myPlus, "");
            frm.Owner = this;
            frm.ShowDialog();
            // Writing the box fires txtEarNumber_TextChanged, which resets the amount.
            txtEarNumber.Text = strValue;
        }
        #endregion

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

        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            // After the modal sty list closes, PigStyNumber and PigStyID are copied into the
            // boxes, so the dialog's choice must be left in those properties.
            PigStyList frm = new PigStyList(myPlus, "out");
            frm.Owner = this;
            frm.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }
        #endregion

        private void EditPigSaleDetail_Load(object sender, EventArgs e)
        {
            SRCode.SCodeClient codeClient = new SRCode.SCodeClient();
            // Bound before the row is loaded so the stored DraneraCodd_PriceType can be selected
            // by value.
            cmbPriceType.DataSource = codeClient.getCodeTable(" CodeTypeCode = 'PriceType'").Tables[0];
            cmbPriceType.DisplayMember = "CodeName";
            cmbPriceType.ValueMember = "CodeCode";
            codeClient.Close();

            if (Dr != null)
            {
                txtPigStyID.Text = Dr[0]["PigStyID"].ToString();
                txtPigStyNumber.Text = Dr[0]["PigStyNumber"].ToString();
                // The properties are kept in step with the boxes. Reopening the sty dialog and
                // closing it without changing them then puts the loaded sty back rather than empty
                // text.
                PigStyID = txtPigStyID.Text;
                PigStyNumber = txtPigStyNumber.Text;
                txtSowEarNumber.Text = Dr[0]["SowEarNumber"].ToString();
                txtEarNumber.Text = Dr[0]["EarNumber"].ToString();
                // The ear number change above recomputed the amount; the stored Amount written
                // here replaces it. Each of these box changes reruns autoMoney.
                txtAmount.Text = Dr[0]["Amount"].ToString();
                txtWeight.Text = Dr[0]["Weight"].ToString();
                cmbPriceType.SelectedValue = Dr[0]["DraneraCodd_PriceType"].ToString();
                txtPrice.Text = Dr[0]["Price"].ToString();
                // Money is written last so the stored value replaces whatever autoMoney computed
                // from the earlier fields.
                txtMoney.Text = Dr[0]["Money"].ToString();
            }
        }

        /// <summary>
        /// 多个耳号时数量等于耳号个数
        /// </summary>
        private void txtEarNumber_TextChanged(object sender, EventArgs e)
        {
            // The trimmed text is split on commas, so "A1,A2,A3" gives 3. An empty box leaves the
            // amount as it is. Setting the amount in turn fires autoMoney.
            string strEarNumber = txtEarNumber.Text.Trim();
            if (strEarNumber != "")
            {
                txtAmount.Text = strEarNumber.Split(',').Length.ToString();
            }
        }

        /// <summary>
        /// 金额：按头计价为 数量×单价，否则 重量×单价
        /// </summary>
        private void autoMoney(object sender, EventArgs e)
        {
            // An amount, weight or price that does not parse counts as 0.
            decimal Amount = 0;
            if (Common.IsDecimal(txtAmount.Text.Trim()))
            {
                Amount = decimal.Parse(txtAmount.Text.Trim());
            }
            decimal Weight = 0;
            if (Common.IsDecimal(txtWeight.Text.Trim()))
            {
                Weight = decimal.Parse(txtWeight.Text.Trim());
            }
            decimal Price = 0;
            if (Common.IsDecimal(txtPrice.Text.Trim()))
            {
                Price = decimal.Parse(txtPrice.Text.Trim());
            }
            // Chooses by the displayed price type name. A name containing 头 or 只 prices per head,
            // so amount 3 at price 1200 gives 3600. Any other name prices by weight, so 250.5 at
            // 14 gives 3507.0.
            string PriceTypeName = cmbPriceType.Text;
            if (PriceTypeName.Contains("头") || PriceTypeName.Contains("只"))
            {
                txtMoney.Text = (Amount * Price).ToString();
            }
            else
            {
                txtMoney.Text = (Weight * Price).ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            PigSaleDetail PSD = new PigSaleDetail();

            PigStyID = txtPigStyID.Text.ToString();
            // The sty ID must be numeric, which also rejects an empty hidden box.
            if (!Common.IsNumberic(PigStyID))
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            PSD.PigStyID = int.Parse(PigStyID);
            PigStyNumber = txtPigStyNumber.Text.ToString();

            // Text values have single quotes doubled and equals signs removed, so "A'1=" becomes
            // "A''1". Amount, weight, price and money fall back to 0 when they don't parse.
            PSD.SowEarNumber = txtSowEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            PSD.EarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");

            string strAmount = txtAmount.Text.ToString().Replace("'", "''").Replace("=", "");
            int Amount = 0;
            if (Common.IsNumberic(strAmount))
            {
                Amount = int.Parse(strAmount);
            }
            PSD.Amount = Amount;

            string strWeight = txtWeight.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Weight = 0;
            if (Common.IsDecimal(strWeight))
            {
                Weight = decimal.Parse(strWeight);
            }
            PSD.Weight = Weight;

            string strPrice = txtPrice.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Price = 0;
            if (Common.IsDecimal(strPrice))
            {
                Price = decimal.Parse(strPrice);
            }
            PSD.Price = Price;

            // Price type is required. This check runs before anything is written, so a failure
            // leaves both the owner's table and the server untouched.
            if (cmbPriceType.SelectedValue == null)
            {
                MessageBox.Show("请选择计价方式", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            PSD.DraneraCodd_PriceType = cmbPriceType.SelectedValue.ToString();

            string strMoney = txtMoney.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal Money = 0;
            if (Common.IsDecimal(strMoney))
            {
                Money = decimal.Parse(strMoney);
            }
            PSD.Money = Money;

            //从销售单打开：写回销售单的明细表，随销售单保存
            if (this.Owner != null && this.Owner.Name == "EditPigSale")
            {
                // The owner is recognised by its Name. In this mode no service is called; the edit
                // goes only into the sale form's DSPS table.
                EditPigSale upForm = (EditPigSale)this.Owner;
                DataRow row;
                if (Dr == null)
                {
                    // A new row takes the next local ID by incrementing the sale form's maxID. It
                    // copies the staff, corp and dept IDs from myPlus and the OrderNumber and
                    // SaleTime from the sale form.
                    upForm.maxID = upForm.maxID + 1;
                    row = upForm.DSPS.Tables[0].NewRow();
                    row["ID"] = upForm.maxID;
                    row["UserID"] = myPlus.StaffID;
                    row["InsertTime"] = DateTime.Now;
                    row["CorpID"] = myPlus.CorpID;
                    row["DeptID"] = myPlus.DeptID;
                    row["OrderNumber"] = upForm.OrderNumber;
                    row["SaleTime"] = upForm.SaleTime;
                }
                else
                {
                    // The passed row is changed in place and is not added again.
                    row = Dr[0];
                }
                row["PigStyID"] = PSD.PigStyID;
                row["PigStyNumber"] = PigStyNumber;
                row["SowEarNumber"] = PSD.SowEarNumber;
                row["EarNumber"] = PSD.EarNumber;
                row["Amount"] = PSD.Amount;
                row["Weight"] = PSD.Weight;
                row["Price"] = PSD.Price;
                row["DraneraCodd_PriceType"] = PSD.DraneraCodd_PriceType;
                // The price type's display text is stored alongside its code.
                row["PriceType"] = cmbPriceType.Text;
                row["Money"] = PSD.Money;
                if (Dr == null)
                {
                    // Only new rows are added to the table; the form closes right after either
                    // case.
                    upForm.DSPS.Tables[0].Rows.Add(row);
                }
                this.Close();
                return;
            }

            //从销售明细列表打开：直接保存
            if (Dr == null)
            {
                // A direct insert uses order number 0, and its sale time is today's date with the
                // current clock time.
                PSD.OrderNumber = 0;
                PSD.SaleTime = DateTime.Parse(DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());

                ProgressForm PF = new ProgressForm();
                PF.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                worker.ProgressChanged += new ProgressChangedEventHandler(PF.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PF.OnProcessCompleted);
                worker.RunWorkerAsync(PSD);
            }
            else
            {
                // For an update, ID, order number and sale time come from the passed row; a
                // SaleTime that does not parse is sent as null.
                ID = int.Parse(Dr[0]["ID"].ToString());
                PSD.ID = ID;
                PSD.OrderNumber = int.Parse(Dr[0]["OrderNumber"].ToString());
                DateTime? SaleTime = null;
                if (Common.IsDatetime(Dr[0]["SaleTime"].ToString()))
                {
                    SaleTime = DateTime.Parse(Dr[0]["SaleTime"].ToString());
                }
                PSD.SaleTime = SaleTime;

                ProgressForm PF = new ProgressForm();
                PF.Show();
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged += new ProgressChangedEventHandler(PF.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PF.OnProcessCompleted);
                worker.RunWorkerAsync(PSD);
            }
        }

        /// <summary>
        /// Runs on the worker thread. A non-empty reply from Inserts is shown as a message,
        /// cancellation is requested while busy, and e.Cancel is set so InsertCompleted returns
        /// quietly. An empty reply reports 100 and waits 500 ms before completion.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)//多线程中执行插入
        {
            PigSaleDetail PSD = e.Argument as PigSaleDetail;
            SPigSaleDetailClient client = new SPigSaleDetailClient();
            string result = client.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, PSD.OrderNumber, PSD.SaleTime, PSD.PigStyID, PSD.SowEarNumber, PSD.EarNumber, PSD.Amount, PSD.Weight, PSD.Price, PSD.DraneraCodd_PriceType, PSD.Money);
            client.Close();
            if (result != "")
            {
                MessageBox.Show(result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                this.worker.ReportProgress(100, result);
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// An exception from the worker gives a configuration warning and leaves the form open, and
        /// a cancelled run ends quietly. Success shows a message and closes the form.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)//插入完成
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                MessageBox.Show("添加完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        /// <summary>
        /// Same flow as SaveInsert, using Updates and the ID field.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)//多线程中执行更改
        {
            PigSaleDetail PSD = e.Argument as PigSaleDetail;
            SPigSaleDetailClient client = new SPigSaleDetailClient();
            string result = client.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, PSD.OrderNumber, PSD.SaleTime, PSD.PigStyID, PSD.SowEarNumber, PSD.EarNumber, PSD.Amount, PSD.Weight, PSD.Price, PSD.DraneraCodd_PriceType, PSD.Money);
            client.Close();
            if (result != "")
            {
                MessageBox.Show(result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                this.worker.ReportProgress(100, result);
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Mirrors InsertCompleted with an edit-complete message.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)//更改完成
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                MessageBox.Show("修改完成！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }
    }
}
