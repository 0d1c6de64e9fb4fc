/*
 * Shows drug purchase records one page at a time from the SDrugBuyClient service and offers
 * toolbar actions to add, edit, search, delete and print them. DataBind starts a BackgroundWorker
 * whose GetData runs off the UI thread and stores the page count, record count and page DataSet in
 * fields. Bind then reads those fields on the UI thread to fill the page selector, paging buttons,
 * count label and grid. PageNo and the public WhereStr decide which rows each reload fetches, and
 * every toolbar or paging action ends by calling DataBind again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using CommonClass;
using PigFarm2.SRDrugBuy;
using PigFarm2.Base;

namespace PigFarm2
{
    /// <summary>
    /// List form built on frmBase; its toolbar events come from the base class and are dispatched
    /// by button Name.
    /// </summary>
    public class frmDrugBuy : frmBase
    {
        /// <summary>
        /// Supplies CorpID and DeptID for every service call and the Authority table used for
        /// permission checks.
        /// </summary>
        private SystemPlus myPlus;           //全局变量，用于记录用户当前操作的相关信息
        /// <summary>
        /// Holds the last fetched page; the edit action looks up the selected row in its first
        /// table.
        /// </summary>
        private DataSet Ds;                  //DataSet
        private int PageCount;               //分页-总页数
        private int RecordCount;             //分页-总记录数
        /// <summary>
        /// Result of the latest Authority.Select; an empty array means the user lacks that
        /// permission.
        /// </summary>
        private DataRow[] test;              //用于权限检测
        //查询字符串定义
        private string _WhereStr;
        private int _PageNo;
        public string WhereStr {get {return _WhereStr;}set{_WhereStr = value;} }
        public int PageNo {get {return _PageNo;} set {_PageNo = value;} }
        /// <summary>
        /// Rows per page sent to the service; the print action ignores it and asks for 10000 rows.
        /// </summary>
        private int PageSize = 500;
        /// <summary>
        /// Replaced with a new worker on every DataBind call.
        /// </summary>
        private System.ComponentModel.BackgroundWorker worker = null;
        private System.ComponentModel.IContainer components = null;

        //构造函数
        public frmDrugBuy()
        {
            // Only builds the controls; myPlus, PageNo and WhereStr keep their default values.
            InitializeComponent();
        }        
        public frmDrugBuy(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            // Wired before the controls are built, so toolbar clicks reach ToolbarButton_Click as
            // soon as the base toolbar raises them.
            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);//监听工具栏按钮事件
            InitializeComponent();
            // Start on the first page with no filter.
            PageNo = 1;
            WhereStr = "";

            this.WindowState = FormWindowState.Maximized;  //窗体最大化
        }

        //控件调用方法
        //加载窗体
        private void frmDrugBuy_Load(object sender, EventArgs e)
        {
            DataBind();
        }
        //数据绑定
        public void DataBind()
        {
            // Hides the close box while loading; Bind shows it again on success or error.
            this.ControlBox = false;//窗体则不可关闭

            ProgressForm progressForm = new ProgressForm();
            progressForm.Show();
            worker = new System.ComponentModel.BackgroundWorker();
            worker.WorkerReportsProgress = true;     //允许后台进度报告
            worker.WorkerSupportsCancellation = true;//允许取消后台操作
            worker.DoWork += GetData;//耗时的操作（在单独的线程中运行）
            worker.ProgressChanged += progressForm.OnProgressChanged;//进度改变事件
            // Bind is added before the progress form's completion handler, so the grid is filled
            // before that handler runs.
            worker.RunWorkerCompleted += Bind;//耗时操作完成后执行的方法（在主线程中运行）
            worker.RunWorkerCompleted += progressForm.OnProcessCompleted;
            // The argument is not read by GetData, which takes its inputs from the fields.
            worker.RunWorkerAsync("");//开始后台操作
        }
        //获取数据
        private void GetData(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread and only writes fields; controls are touched later in
            // Bind.
            SDrugBuyClient s = new SDrugBuyClient();
            try
            {
                //获取分页-总页数
                PageCount = s.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
                //获取分页-总记录数
                RecordCount = s.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
                worker.ReportProgress(20, "");
                // Pauses the worker for 500 ms after reporting 20%.
                System.Threading.Thread.Sleep(500);
                Ds = s.getDrugBuyTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
                s.Close();
            }
            catch
            {
                // Abort instead of Close on failure; the rethrow makes the exception reach Bind as
                // e.Error.
                s.Abort();
                throw;
            }
            worker.ReportProgress(100, "");
            // Waits 1.5 s after reporting 100% before completion fires.
            System.Threading.Thread.Sleep(1500);
        }
        //绑定数据
        private void Bind(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)//发生错误
            {
                // Any service failure shows this message and restores the close box without
                // changing the grid.
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.ControlBox = true;
                return;
            }
            if (e.Cancelled)//用户取消操作
            {
                return;
            }
            //分页-绑定页码
            {
                ArrayList PageNoList = new ArrayList();
                for (int i = 0; i < PageCount; i++)
                {
                    // Each entry shows "第n页" and carries "n" as its value. With PageCount 3 the
                    // list is 第1页/1, 第2页/2 and 第3页/3.
                    PageNoList.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
                }
                cbPageNo.DataSource = PageNoList;
                cbPageNo.DisplayMember = "key";
                cbPageNo.ValueMember = "value";
                cbPageNo.SelectedIndex = 0;
                // Clamps the page after a reload shrinks the result. For example, PageNo 5 with
                // PageCount 3 becomes 3.
                if (PageNo > PageCount)
                {
                    PageNo = PageCount;
                }
                // Matches the string value, so the number must be converted with ToString.
                cbPageNo.SelectedValue = PageNo.ToString();
                if (PageNo == 1)
                {
                    btnPre.Enabled = false;
                }
                else
                {
                    btnPre.Enabled = true;
                }
                // On the last page Next is disabled. For example, PageNo 3 of 3 disables Next and
                // enables Previous.
                if (PageNo == PageCount)
                {
                    btnNext.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = true;
                }
                txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";
                //填充GridView
                dataGridView1.DataSource = Ds.Tables[0];
                //调整GridView样式
                dataGridView1.Columns["ID"].Visible = false;
                // Key and ownership columns stay in the table but are hidden from the user.
                dataGridView1.Columns["UserID"].Visible = false;
                dataGridView1.Columns["InsertTime"].Visible = false;
                dataGridView1.Columns["CorpID"].Visible = false;
                dataGridView1.Columns["DeptID"].Visible = false;
                dataGridView1.Columns["DraneraID_Drug_DrugName"].Visible = false;
                dataGridView1.Columns["DrugName"].HeaderText = "药品名称";
                dataGridView1.Columns["BuyTime"].HeaderText = "购买日期";
                dataGridView1.Columns["Amount"].HeaderText = "数量";
                dataGridView1.Columns["Price"].HeaderText = "价格";
                dataGridView1.Columns["Money"].HeaderText = "金额";
                dataGridView1.Columns["DraneraID_Company_CompanyName"].Visible = false;
                dataGridView1.Columns["CompanyName"].HeaderText = "供应商";
                dataGridView1.Columns["Remark"].HeaderText = "备注";
            }
            this.ControlBox = true;
        }

        //工具栏按钮
        private void ToolbarButton_Click(object sender, EventArgs e)
        {

            ToolStripButton b = (ToolStripButton)sender;
            switch (b.Name)
            {
                case "new":
                    // Permission comes from a row in Authority whose URL column equals AddDrugBuy.
                    test = myPlus.Authority.Select(" URL = 'AddDrugBuy'");
                    {
                        bool flag = test.Length > 0 && test != null;
                        if (!flag)
                        {
                            MessageBox.Show("您没有权限执行此操作");
                            return;
                        }
                    }
                    // A null row set asks EditDrugBuy for a new record.
                    DataRow[] rows = null;
                    EditDrugBuy mAddDrugBuy = new EditDrugBuy(this, myPlus, rows);//调用添加编辑窗体
                    mAddDrugBuy.StartPosition = FormStartPosition.CenterScreen;
                    mAddDrugBuy.ShowDialog(this);
                    // Reloads the current page after the dialog closes, whether or not anything
                    // was saved.
                    DataBind();
                    break;
                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditDrugBuy'");
                    {
                        bool flag = test.Length > 0 && test != null;
                        if (!flag)
                        {
                            MessageBox.Show("您没有权限执行此操作");
                            return;
                        }
                    }
                    int ID = 0;
                    // Reads the ID only when a current row exists and its ID cell is non-empty.
                    // Otherwise ID stays 0, which is treated as no selection.
                    if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null && dataGridView1.Columns.Contains("ID") && dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                    {
                        ID = Convert.ToInt32((dataGridView1.CurrentRow.Cells["ID"].Value));
                    }
                    if (ID == 0)
                    {
                        MessageBox.Show("请选择药品采购", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    DataTable DT1 = Ds.Tables[0];
                    // Finds the selected record in the loaded page by its ID, then passes it to
                    // the edit dialog.
                    DataRow[] rows1 = DT1.Select("ID=" + ID);
                    EditDrugBuy mEditDrugBuy = new EditDrugBuy(this, myPlus, rows1);//调用添加编辑窗体
                    mEditDrugBuy.StartPosition = FormStartPosition.CenterScreen;
                    mEditDrugBuy.ShowDialog(this);
                    DataBind();
                    break;
                case "find":
                    // Search needs no permission row. After the dialog closes, paging restarts at
                    // page 1 so the new WhereStr is shown from its start.
                    SearchDrugBuy mSearchDrugBuy = new SearchDrugBuy(myPlus);//调用查询窗体
                    mSearchDrugBuy.Owner = this;
                    mSearchDrugBuy.StartPosition = FormStartPosition.CenterScreen;
                    mSearchDrugBuy.ShowDialog();
                    PageNo = 1;
                    DataBind();
                    break;
                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelDrugBuy'");
                    {
                        bool flag = test.Length > 0 && test != null;
                        if (!flag)
                        {
                            MessageBox.Show("您没有权限执行此操作");
                            return;
                        }
                    }
                    int ID2 = 0;
                    if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null && dataGridView1.Columns.Contains("ID") && dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                    {
                        ID2 = Convert.ToInt32((dataGridView1.CurrentRow.Cells["ID"].Value));
                    }
                    if (ID2 == 0)
                    {
                        MessageBox.Show("请选择DrugBuy", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    {
                        // Deletes only after the user confirms with OK. Cancel skips the service
                        // call but still reloads.
                        bool flag = MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK;
                        if (flag)
                        {
                            SDrugBuyClient s = new SDrugBuyClient();
                            // The filter is a condition fragment starting with "and". ID2 is an
                            // int, so only digits are inserted.
                            s.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + ID2);
                            s.Close();
                        }
                    }
                    DataBind();
                    break;
                case "print":
                    {//打印当前打开的窗体
                        //获取报表数据源
                        SDrugBuyClient s = new SDrugBuyClient();
                        // Fetches up to 10000 rows of page 1 with the current filter and stores
                        // them in Ds in place of the page shown.
                        Ds = s.getDrugBuyTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                        s.Close();
                        //打印数据
                        Dictionary<string, string> column = new Dictionary<string, string>();
                        column.Add("DrugName", "药品名称");
                        column.Add("BuyTime", "购买日期");
                        column.Add("Amount", "数量");
                        column.Add("Price", "价格");
                        column.Add("Money", "金额");
                        column.Add("CompanyName", "供应商");
                        column.Add("Remark", "备注");
                        Report_Sample report = new Report_Sample(Ds, "药品采购记录报表", column);
                        report.Show();
                    }
                    break;
                default:
                    break;
            }
        }

        //分页功能按钮
        private void btnPre_Click(object sender, EventArgs e)
        {
            // Previous is disabled on page 1 by Bind, so this only runs from page 2 or later.
            PageNo--;
            DataBind();
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Bind disables Next on the last page; if PageNo goes past PageCount, Bind clamps it
            // back.
            PageNo++;
            DataBind();
        }
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string ThisPage = cbPageNo.SelectedValue.ToString();
                // Parses only values that Common.IsNumberic accepts; other values do nothing.
                if (Common.IsNumberic(ThisPage))
                {
                    PageNo = int.Parse(ThisPage);
                    DataBind();
                }
            }
        }

        /// <summary>
        /// Frees the designer container, if one was created, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtRecordCount = new System.Windows.Forms.Label();
            this.cbPageNo = new System.Windows.Forms.ComboBox();
            this.btnGoPage = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.txtRecordCount);
            this.panel1.Controls.Add(this.cbPageNo);
            this.panel1.Controls.Add(this.btnGoPage);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnPre);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(728, 31);
            this.panel1.TabIndex = 1;
            // 
            // txtRecordCount
            // 
            this.txtRecordCount.AutoSize = true;
            this.txtRecordCount.Location = new System.Drawing.Point(344, 9);
            this.txtRecordCount.Name = "txtRecordCount";
            this.txtRecordCount.Size = new System.Drawing.Size(41, 12);
            this.txtRecordCount.TabIndex = 5;
            this.txtRecordCount.Text = "记录数";
            // 
            // cbPageNo
            // 
            this.cbPageNo.FormattingEnabled = true;
            this.cbPageNo.Location = new System.Drawing.Point(144, 6);
            this.cbPageNo.Name = "cbPageNo";
            this.cbPageNo.Size = new System.Drawing.Size(73, 20);
            this.cbPageNo.TabIndex = 2;
            // 
            // btnGoPage
            // 
            this.btnGoPage.Location = new System.Drawing.Point(224, 3);
            this.btnGoPage.Name = "btnGoPage";
            this.btnGoPage.Size = new System.Drawing.Size(28, 23);
            this.btnGoPage.TabIndex = 3;
            this.btnGoPage.Text = "Go";
            this.btnGoPage.UseVisualStyleBackColor = true;
            this.btnGoPage.Click += new System.EventHandler(this.btnGoPage_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(74, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(53, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "下一页";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.Location = new System.Drawing.Point(12, 4);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(55, 23);
            this.btnPre.TabIndex = 0;
            this.btnPre.Text = "上一页";
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(728, 348);
            this.panel2.TabIndex = 2;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(728, 348);
            this.dataGridView1.TabIndex = 0;
            // 
            // frmDrugBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 404);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmDrugBuy";
            this.Text = "药品采购管理";
            this.Load += new System.EventHandler(this.frmDrugBuy_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Designer-created controls: panel1 holds the paging bar, and panel2 fills the rest with
        /// the read-only grid.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private DataGridView dataGridView1;
        private Button btnGoPage;
        private Button btnNext;
        private Button btnPre;
        private ComboBox cbPageNo;
        private Label txtRecordCount;




    }
}
