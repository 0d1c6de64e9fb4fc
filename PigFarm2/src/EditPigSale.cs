/*
 * Edits one pig-sale order header together with its detail rows. On load, a passed-in header row
 * fills the fields for editing; without one, the service is asked for the next order number. In
 * both cases the detail rows for that order number are fetched into DSPS and bound to the grid.
 * Detail dialogs, row deletion and discount edits change DSPS in memory, and autoMoney recomputes
 * the receivable amount after each change. Saving runs on a BackgroundWorker: a new order sends
 * the header and the whole detail DataSet in one insert, while an edited order updates the header
 * and then replays each detail row's RowState. The report buttons work only for an order opened
 * from an existing row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRPigSale;
using PigFarm2.SRPigSaleDetail;
using CommonClass;

namespace PigFarm2
{
    public partial class EditPigSale : Form
    {
        /// <summary>
        /// Session context whose CorpID, DeptID and StaffID are passed to every service call in
        /// this form.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Header row ID, assigned in the update branch of button1_Click before RunWorkerAsync,
        /// because SaveUpdate reads this field rather than PS.ID.
        /// </summary>
        private int ID;
        private frmPigSale upForm;
        /// <summary>
        /// Kept false during Load so that the TextChanged and DataSourceChanged events raised while
        /// fields are filled do not let autoMoney overwrite the SaleMoney value loaded from Dr.
        /// </summary>
        private bool loaded; //页面加载完成
        /// <summary>
        /// Filled in Load from the detail client's GetNewID for the corporation.
        /// </summary>
        private int _maxID = 0;
        /// <summary>
        /// Header table fetched by button7_Click for the printed report.
        /// </summary>
        private DataSet Ds;
        public int maxID { get { return _maxID; } set { _maxID = value; } }
        /// <summary>
        /// Detail rows of this order; the grid is bound to its first table, and the row states in
        /// that table decide what SaveUpdate sends.
        /// </summary>
        private DataSet _DSPS;
        public DataSet DSPS { get { return _DSPS; } set { _DSPS = value; } }
        /// <summary>
        /// Set in button2_Click to the picker's date, with no time part, before the detail dialog
        /// opens.
        /// </summary>
        private DateTime _SaleTime;
        public DateTime SaleTime { get { return _SaleTime; } set { _SaleTime = value; } }
        /// <summary>
        /// Selected header rows from the list form, of which only Dr[0] is read; null means a new
        /// order, and the print and card buttons then refuse to run.
        /// </summary>
        private DataRow[] Dr;
        private string _strValue;
        public string strValue { get { return _strValue; } set { _strValue = value; } }

        //多线程操作
        BackgroundWorker worker = null;
        public EditPigSale()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A null _Dr opens the form for a new order; otherwise _Dr[0] supplies every header field
        /// in Load.
        /// </summary>
        public EditPigSale(frmPigSale _frmPigSale, SystemPlus _myPlus, DataRow[] _Dr)
        {
            Dr = _Dr;
            InitializeComponent();
            upForm = _frmPigSale;
            myPlus = _myPlus;
        }
        private string _CompanyName;
        /// <summary>
        /// Read after the customer dialog closes; nothing in this class assigns it, so it holds
        /// whatever was set from outside, or null.
        /// </summary>
        public string CompanyName { get { return _CompanyName; } set { _CompanyName = value; } }
        private int _OrderNumber;
        public int OrderNumber { get { return _OrderNumber; } set { _OrderNumber = value; } }
        private string _DraneraID_Company_CompanyName;
        /// <summary>
        /// Customer ID as text; it ends up in the hidden box that button1_Click parses with
        /// int.Parse.
        /// </summary>
        public string DraneraID_Company_CompanyName { get { return _DraneraID_Company_CompanyName; } set { _DraneraID_Company_CompanyName = value; } }

        /// <summary>
        /// Opens the customer list modally with this form as owner, then copies the name and hidden
        /// ID properties into the boxes; if neither was set, TextBox turns null into an empty
        /// string and save later asks for a customer.
        /// </summary>
        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
        {
            CompanyList EditFormChild = new CompanyList(myPlus);
            EditFormChild.Owner = this;
            EditFormChild.ShowDialog();
            this.txtCompanyName.Text = CompanyName;
            this.txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
        }
        private string _RealName;
        public string RealName { get { return _RealName; } set { _RealName = value; } }
        private string _DraneraID_Staff_RealName;
        public string DraneraID_Staff_RealName { get { return _DraneraID_Staff_RealName; } set { _DraneraID_Staff_RealName = value; } }

        /// <summary>
        /// Same pattern as the customer picker, for the salesperson name and hidden ID.
        /// </summary>
        private void pictureBoxDraneraID_Staff_RealName_Click(object sender, EventArgs e)
        {
            StaffList EditFormChild = new StaffList(myPlus);
            EditFormChild.Owner = this;
            EditFormChild.ShowDialog();
            this.txtRealName.Text = RealName;
            this.txtDraneraID_Staff_RealName.Text = DraneraID_Staff_RealName;
        }

        /// <summary>
        /// Fills the header, loads the order's details, configures the grid, and only then sets
        /// loaded.
        /// </summary>
        private void EditPigSale_Load(object sender, EventArgs e)
        {
            loaded = false;
            // Local variable that shadows the OrderNumber property, so the property itself is not
            // changed here.
            int OrderNumber = 0;
            if (Dr != null)
            {
                // The stored SaleTime is round-tripped through its string form and parsed back.
                this.dTPSaleTime.Value = DateTime.Parse(Dr[0]["SaleTime"].ToString());
                this.txtDraneraID_Company_CompanyName.Text = Dr[0]["DraneraID_Company_CompanyName"].ToString();
                this.txtCompanyName.Text = Dr[0]["CompanyName"].ToString();
                this.txtDiscount.Text = Dr[0]["Discount"].ToString();
                this.txtSaleMoney.Text = Dr[0]["SaleMoney"].ToString();
                this.txtRealMoney.Text = Dr[0]["RealMoney"].ToString();
                this.txtDraneraID_Staff_RealName.Text = Dr[0]["DraneraID_Staff_RealName"].ToString();
                this.txtRealName.Text = Dr[0]["RealName"].ToString();
                this.txtSalerPercent.Text = Dr[0]["SalerPercent"].ToString();
                this.txtRemark.Text = Dr[0]["Remark"].ToString();
                OrderNumber = int.Parse(Dr[0]["OrderNumber"].ToString());
            }
            else 
            {
                SPigSaleClient client = new SPigSaleClient();
                // New order number is one past the service value; e.g. a returned 41 makes the
                // detail query below look for order 42.
                OrderNumber = client.GetNewID(myPlus.CorpID, myPlus.DeptID) + 1;
                client.Close();
            }

            SPigSaleDetailClient clientPSD = new SPigSaleDetailClient();
            // Fetches the detail rows whose OrderNumber matches, in either branch.
            DSPS = clientPSD.getPigSaleDetailTable(myPlus.CorpID, myPlus.DeptID, " and OrderNumber = " + OrderNumber.ToString() + "  ", 5000, 1);
            maxID = clientPSD.GetNewID(myPlus.CorpID);
            clientPSD.Close();
           
            // Binding raises DataSourceChanged, but autoMoney returns at once because loaded is
            // still false.
            dataGridView1.DataSource = DSPS.Tables[0];
            // The same hide/header list is repeated in DataBind, so column changes must be made in
            // both places.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["OrderNumber"].Visible = false;
            dataGridView1.Columns["SaleTime"].Visible = false;
            dataGridView1.Columns["PigStyID"].Visible = false;
            dataGridView1.Columns["PigStyNumber"].HeaderText = "猪舍";
            dataGridView1.Columns["SowEarNumber"].HeaderText = "带仔母猪";
            dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
            dataGridView1.Columns["Amount"].HeaderText = "数量";
            dataGridView1.Columns["Weight"].HeaderText = "重量";
            dataGridView1.Columns["Price"].HeaderText = "单价";
            dataGridView1.Columns["DraneraCodd_PriceType"].Visible = false;
            dataGridView1.Columns["PriceType"].HeaderText = "计价方式";
            dataGridView1.Columns["Money"].HeaderText = "金额";
            // From here on, discount edits and rebinding recompute SaleMoney.
            loaded = true; 

        }

        /// <summary>
        /// Collects the header fields into a PigSale and starts an insert or update worker; it
        /// returns early only when the customer or salesperson is missing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PigSale PS = new PigSale();
            // Keeps only the picker's date, with quotes doubled and '=' removed before validation.
            String SaleTime = this.dTPSaleTime.Value.ToShortDateString().Replace("'", "''").Replace("=", "");
            DateTime? SaleTime_ = null;//允许为空的DateTime类
            if (Common.IsDatetime(SaleTime))//用之前封装的Common类进行验证
            {
                // Saved time is the picked day plus the current clock time, so two saves of the
                // same order store different times of day.
                SaleTime_ = DateTime.Parse(SaleTime + " " + DateTime.Now.ToShortTimeString());
            }
            PS.SaleTime = SaleTime_;

            String DraneraID_Company_CompanyName = this.txtDraneraID_Company_CompanyName.Text.ToString().Replace("'", "''").Replace("=", "");
            // Checked before int.Parse below, which needs an integer in the hidden ID box.
            if (DraneraID_Company_CompanyName == "")
            {
                MessageBox.Show("请选择客户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int DraneraID_Company_CompanyName_ = int.Parse(DraneraID_Company_CompanyName);
            PS.DraneraID_Company_CompanyName = DraneraID_Company_CompanyName_;
            String Discount = this.txtDiscount.Text.ToString().Replace("'", "''").Replace("=", "");
            // Discount, SaleMoney, RealMoney and SalerPercent each fall back to 0 when
            // Common.IsDecimal rejects the text.
            Decimal Discount_ = new decimal(0);
            if (Common.IsDecimal(Discount))
            {
                Discount_ = decimal.Parse(Discount);
            }
            PS.Discount = Discount_;
            String SaleMoney = this.txtSaleMoney.Text.ToString().Replace("'", "''").Replace("=", "");
            Decimal SaleMoney_ = new decimal(0);
            if (Common.IsDecimal(SaleMoney))
            {
                SaleMoney_ = decimal.Parse(SaleMoney);
            }
            PS.SaleMoney = SaleMoney_;
            String RealMoney = this.txtRealMoney.Text.ToString().Replace("'", "''").Replace("=", "");
            Decimal RealMoney_ = new decimal(0);
            if (Common.IsDecimal(RealMoney))
            {
                RealMoney_ = decimal.Parse(RealMoney);
            }
            PS.RealMoney = RealMoney_;
            String DraneraID_Staff_RealName = this.txtDraneraID_Staff_RealName.Text.ToString().Replace("'", "''").Replace("=", "");
            if (DraneraID_Staff_RealName == "")
            {
                MessageBox.Show("请选择销售人员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int DraneraID_Staff_RealName_ = int.Parse(DraneraID_Staff_RealName);
            PS.DraneraID_Staff_RealName = DraneraID_Staff_RealName_;
            String SalerPercent = this.txtSalerPercent.Text.ToString().Replace("'", "''").Replace("=", "");
            Decimal SalerPercent_ = new decimal(0);
            if (Common.IsDecimal(SalerPercent))
            {
                SalerPercent_ = decimal.Parse(SalerPercent);
            }
            PS.SalerPercent = SalerPercent_;
            String Remark = this.txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            PS.Remark = Remark;
            // On insert the whole detail DataSet is sent; on update SaveUpdate walks DSPS instead.
            PS.PSDS = DSPS;//注意：此处是重点，可以用PS传明细表过去的
            if (Dr == null)//如果DataRow为空，代表是执行插入函数，反之是更改函数
            {

                // Shown modeless, so this form stays open while the worker runs.
                ProgressForm PF = new ProgressForm();
                
                PF.Show();

                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;

                worker.DoWork += new DoWorkEventHandler(SaveInsert);
                // Both completion handlers are attached, and InsertCompleted is added first, so it
                // runs before the progress form's own completion handler.
                worker.ProgressChanged += new ProgressChangedEventHandler(PF.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InsertCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PF.OnProcessCompleted);

                // PS reaches SaveInsert as e.Argument on the worker thread.
                worker.RunWorkerAsync(PS);

            }
            else//如果是更改，就要现将ID和OrderNumber赋值
            {
                // Edits reuse the loaded row's ID and order number instead of allocating new ones.
                ID = int.Parse(Dr[0]["ID"].ToString());
                PS.ID = ID;
                PS.OrderNumber = int.Parse(Dr[0]["OrderNumber"].ToString());


                ProgressForm PF = new ProgressForm();

                PF.Show();

                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;

                worker.DoWork += new DoWorkEventHandler(SaveUpdate);
                worker.ProgressChanged += new ProgressChangedEventHandler(PF.OnProgressChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateCompleted);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PF.OnProcessCompleted);

                worker.RunWorkerAsync(PS);

            }
        }
        /// <summary>
        /// Runs on the worker thread. An empty result string means success; any other text is shown
        /// and the run is marked cancelled, so InsertCompleted keeps the form open.
        /// </summary>
        private void SaveInsert(object sender, DoWorkEventArgs e)//多线程中执行插入
        {
            PigSale PS = e.Argument as PigSale;
            SPigSaleClient client = new SPigSaleClient();
            String result = client.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, PS.OrderNumber, PS.SaleTime, PS.DraneraID_Company_CompanyName, PS.Discount, PS.SaleMoney, PS.RealMoney, PS.DraneraID_Staff_RealName, PS.SalerPercent, PS.Remark, DSPS);
            client.Close();
            if (result != "")
            {
                MessageBox.Show(result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (this.worker.IsBusy)
                {
                    // IsBusy is true inside DoWork, so CancelAsync sets CancellationPending and
                    // the next check sets e.Cancel.
                    this.worker.CancelAsync();
                }
                if (this.worker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // Reports 100 percent, then holds the worker half a second before completion
                // fires.
                this.worker.ReportProgress(100, result);
                System.Threading.Thread.Sleep(500);
            }
        }
        /// <summary>
        /// e.Error is set when SaveInsert threw, for example from the service call; the form stays
        /// open on an error or a cancellation and closes only on success.
        /// </summary>
        private void InsertCompleted(object sender, RunWorkerCompletedEventArgs e)//多线程中执行插入 线程完成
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
                this.Close();
            }
        }
        /// <summary>
        /// Updates the header first, then sends only the detail rows whose RowState is Deleted,
        /// Added or Modified; Unchanged rows are skipped. Insert and update messages are appended
        /// to result.
        /// </summary>
        private void SaveUpdate(object sender, DoWorkEventArgs e)//多线程中执行更改
        {
            PigSale PS = e.Argument as PigSale;
            SPigSaleClient client = new SPigSaleClient();
            String result = client.Updates(myPlus.StaffID, ID, myPlus.CorpID, myPlus.DeptID, PS.OrderNumber, PS.SaleTime, PS.DraneraID_Company_CompanyName, PS.Discount, PS.SaleMoney, PS.RealMoney, PS.DraneraID_Staff_RealName, PS.SalerPercent, PS.Remark);
            client.Close();
            if (result == "")//明细的新增、修改、删除随销售单保存
            {
                SPigSaleDetailClient clientPSD = new SPigSaleDetailClient();
                // Deleted rows no longer expose current values, so their ID comes from
                // DataRowVersion.Original.
                foreach (DataRow row in DSPS.Tables[0].Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        clientPSD.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + row["ID", DataRowVersion.Original].ToString());
                    else if (row.RowState == DataRowState.Added)
                        result += clientPSD.Inserts(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, PS.OrderNumber, PS.SaleTime, int.Parse(row["PigStyID"].ToString()), row["SowEarNumber"].ToString(), row["EarNumber"].ToString(), int.Parse(row["Amount"].ToString()), decimal.Parse(row["Weight"].ToString()), decimal.Parse(row["Price"].ToString()), row["DraneraCodd_PriceType"].ToString(), decimal.Parse(row["Money"].ToString()));
                    else if (row.RowState == DataRowState.Modified)
                        result += clientPSD.Updates(myPlus.StaffID, int.Parse(row["ID"].ToString()), myPlus.CorpID, myPlus.DeptID, PS.OrderNumber, PS.SaleTime, int.Parse(row["PigStyID"].ToString()), row["SowEarNumber"].ToString(), row["EarNumber"].ToString(), int.Parse(row["Amount"].ToString()), decimal.Parse(row["Weight"].ToString()), decimal.Parse(row["Price"].ToString()), row["DraneraCodd_PriceType"].ToString(), decimal.Parse(row["Money"].ToString()));
                }
                clientPSD.Close();
            }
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
        /// Same outcome handling as InsertCompleted.
        /// </summary>
        private void UpdateCompleted(object sender, RunWorkerCompletedEventArgs e)//多线程中执行更改 线程完成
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
                this.Close();
            }
        }
        /// <summary>
        /// Opens the detail dialog with no rows, so it starts a new detail; afterwards DataBind
        /// refreshes the grid and the totals.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DataRow[] _Dr = null;
            // Round-tripping through ToShortDateString drops the time part.
            SaleTime = DateTime.Parse(this.dTPSaleTime.Value.ToShortDateString()); 
            EditPigSaleDetail EditForm = new EditPigSaleDetail(myPlus, _Dr);//编辑界面在加载的时候已经判断了是新增还是编辑

            EditForm.Owner = this;
            EditForm.ShowDialog();
            DataBind();
        }

        /// <summary>
        /// Opens the detail dialog for the selected grid row, then rebinds.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            int ID = 0;
            // ID stays 0 when the grid is empty, has no current row, or the ID cell is null or
            // blank, so a real ID of 0 is also treated as "no selection".
            if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null && dataGridView1.Columns.Contains("ID") && dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
            {
                ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
            }
            if (ID == 0)
            {
                MessageBox.Show("请选择销售明细", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dt = DSPS.Tables[0];
            // Select returns rows of DSPS itself, not copies, and they are passed to the dialog.
            DataRow[] Dr = dt.Select("ID=" + ID);
            EditPigSaleDetail EditForm = new EditPigSaleDetail(myPlus,Dr);
            EditForm.StartPosition = FormStartPosition.CenterScreen;
            EditForm.ShowDialog(this);
            DataBind();
        }
        /// <summary>
        /// Rebinds DSPS, reapplies column settings, and calls autoMoney directly instead of relying
        /// on DataSourceChanged.
        /// </summary>
        private void DataBind()
        {
            dataGridView1.DataSource = DSPS.Tables[0];
            //获取第一个表
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["OrderNumber"].Visible = false;
            dataGridView1.Columns["SaleTime"].Visible = false;
            dataGridView1.Columns["PigStyID"].Visible = false;
            dataGridView1.Columns["PigStyNumber"].HeaderText = "猪舍";
            dataGridView1.Columns["SowEarNumber"].HeaderText = "带仔母猪";
            dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
            dataGridView1.Columns["Amount"].HeaderText = "数量";
            dataGridView1.Columns["Weight"].HeaderText = "重量";
            dataGridView1.Columns["Price"].HeaderText = "单价";
            dataGridView1.Columns["DraneraCodd_PriceType"].Visible = false;
            dataGridView1.Columns["PriceType"].HeaderText = "计价方式";
            dataGridView1.Columns["Money"].HeaderText = "金额";
            autoMoney();//自动计算价格
        }

        /// <summary>
        /// Removes the selected detail in memory only; nothing reaches the service until the order
        /// is saved.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            int ID = 0;
            if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null && dataGridView1.Columns.Contains("ID") && dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
            {
                ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
            }
            if (ID == 0)
            {
                MessageBox.Show("请选择PigSaleDetail", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow[] Dr = DSPS.Tables[0].Select("ID ='" + ID + "'");
            if (Dr.Length > 0)
            {
                // An Added row is removed outright; a loaded row is kept with state Deleted, which
                // SaveUpdate turns into a service Delete.
                Dr[0].Delete();
                DataBind();
            }
        }

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            autoMoney();
        }

        /// <summary>
        /// SaleMoney = discount × Sum(Money) / 10, so a discount of 10 is full price; e.g. a Money
        /// total of 5000 with discount 9 gives 4500. With no rows, SaleMoney keeps its previous
        /// value.
        /// </summary>
        private void autoMoney()
        {
            if (!loaded) return;
            DataTable dataTable = DSPS.Tables[0];
            if (dataTable.Rows.Count > 0)
            {
                object sumMoney = dataTable.Compute("Sum(Money) ", null);
                // If every Money value is null, Sum returns DBNull and the total becomes 0.
                decimal priceAll = sumMoney == DBNull.Value ? 0 : Convert.ToDecimal(sumMoney);
                String strDiscount=this.txtDiscount.Text.ToString();
                decimal Discount=new decimal(10);
                if (Common.IsDecimal(strDiscount))
                {
                    Discount = decimal.Parse(strDiscount);
                    this.txtSaleMoney.Text = (Discount * priceAll / 10).ToString();
                }
                else
                {
                    // Because this runs on every TextChanged, clearing the discount box while
                    // details exist shows this prompt.
                    MessageBox.Show("折扣请输入数字", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            autoMoney();
        }

        /// <summary>
        /// Refetches the header row by order number and passes it with the in-memory DSPS, not
        /// re-fetched details, to the report.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)//猪场销售单
        {
            if (Dr == null)
            {
                MessageBox.Show("请先保存销售单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            String OrderNumber = Dr[0]["OrderNumber"].ToString();
            SPigSaleClient client = new SPigSaleClient();
            Ds = client.getPigSaleTable(myPlus.CorpID, myPlus.DeptID, "and OrderNumber = " + OrderNumber + " ", 1, 1);
            client.Close();
            PigSaleReport BersaleReport = new PigSaleReport(Ds,DSPS);
            BersaleReport.Show();
        }

        /// <summary>
        /// Builds the card from breeders whose ear numbers appear in this order's saved
        /// PigSaleDetail rows; it differs from button6_Click only in the DraneraCodd_Sex value, '1'
        /// here.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)//公猪资料卡
        {
            if (Dr == null)
            {
                MessageBox.Show("请先保存销售单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            String OrderNumber = Dr[0]["OrderNumber"].ToString();
            String Temp = " select EarNumber From PigSaleDetail Where OrderNumber = " + OrderNumber.ToString() + " and corpID = '" + myPlus.CorpID + "' and DeptID = " + myPlus.DeptID + "";
            SRBreeder.SBreederClient client = new SRBreeder.SBreederClient();
            DataSet Ds = client.getBreederTable(myPlus.CorpID, myPlus.DeptID, " and DraneraCodd_Sex = '1' and EarNumber in (" + Temp + ")", 300, 1);
            client.Close();
            Breeder1Report1 BreederReport = new Breeder1Report1(Ds);
            BreederReport.Show();
        }

        /// <summary>
        /// Same as button5_Click with DraneraCodd_Sex '0'.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)//母猪资料卡
        {
            if (Dr == null)
            {
                MessageBox.Show("请先保存销售单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            String OrderNumber = Dr[0]["OrderNumber"].ToString();
            String Temp = " select EarNumber From PigSaleDetail Where OrderNumber = " + OrderNumber.ToString() + " and corpID = '" + myPlus.CorpID + "' and DeptID = " + myPlus.DeptID + "";
            SRBreeder.SBreederClient client = new SRBreeder.SBreederClient();
            DataSet Ds = client.getBreederTable(myPlus.CorpID, myPlus.DeptID, " and DraneraCodd_Sex = '0' and EarNumber in (" + Temp + ")", 300, 1);
            client.Close();
            Breeder1Report1 BreederReport = new Breeder1Report1(Ds);
            BreederReport.Show();
        }

    }
}
