/*
 * A WinForms screen that lists feed purchase records for the corporation and department held in
 * myPlus, one page at a time, through the SFeedBuyClient service. DataBind starts a
 * BackgroundWorker. GetData fills PageCount, RecordCount and Ds off the UI thread, and Bind then
 * fills the page selector, the buttons, the summary label and the grid. Toolbar buttons open the
 * add, edit and search dialogs, delete a record or show a report, and each path except the report
 * ends by calling DataBind again. The paging buttons change PageNo and also call DataBind, so
 * PageNo and WhereStr are the state every reload reads.
 */
namespace PigFarm2
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using PigFarm2.Base;
    using PigFarm2.SRFeedBuy;
    using System.Collections.Generic;
    using CommonClass;

    /// <summary>
    /// 饲料管理
    /// </summary>
    public class frmFeedBuy : frmBase
    {
        /// <summary>
        /// 从调用者传递参数
        /// </summary>
        private SystemPlus myPlus;

        /// <summary>
        /// Holds the page most recently returned by the service. GetData writes it on the worker
        /// thread, Bind shows its first table, and the edit command looks up the selected row in
        /// it.
        /// </summary>
        private DataSet Ds;
        private int PageCount;
        /// <summary>
        /// Rows requested per page. It is also passed to GetPageCount, so the page count and the
        /// page fetch use the same size.
        /// </summary>
        private int PageSize = 500;
        private int RecordCount;
        /// <summary>
        /// Receives the permission rows matched by each toolbar command before the command runs.
        /// </summary>
        private DataRow[] test;
        private string _WhereStr;
        private int _PageNo;
        private Panel panel1;
        private Panel panel2;
        private DataGridView dataGridView1;
        private Button btnGoPage;
        private Button btnNext;
        private Button btnPre;
        private ComboBox cbPageNo;
        /// <summary>
        /// 查询条件
        /// </summary>
        public string WhereStr
        {
            get
            {
                return this._WhereStr;
            }
            set
            {
                this._WhereStr = value;
            }
        }
        /// <summary>
        /// 页码
        /// </summary>
        public int PageNo
        {
            get
            {
                return this._PageNo;
            }
            set
            {
                this._PageNo = value;
            }
        }


        #region Private Component Designer variable
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		#endregion

        #region 方法

        #region Init
        /// <summary>
        /// 初始化
        /// </summary>
        public frmFeedBuy()
		{
			// Parameterless form with no myPlus. It registers no toolbar handler and sets no
			// paging state.
			InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="_myPlus"></param>
        public frmFeedBuy(SystemPlus _myPlus)
        {
            // myPlus supplies CorpID, DeptID and the Authority table used by every service call
            // and permission check.
            myPlus = _myPlus;
            // The toolbar event comes from frmBase, and every add, edit, delete, search and print
            // action goes through this one handler.
            this.ToolbarButtonClick += new System.EventHandler(this.ToolbarButton_Click);
            InitializeComponent();
            // Pages are 1-based, and an empty WhereStr is what GetData sends when no search is
            // set.
            this.PageNo = 1;
            this.WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion

        #region UI event
        private void frmFeedBuy_Load(object sender, System.EventArgs e)
        {
            // The first page is loaded when the form loads, not in the constructor.
            DataBind();
        }

        /// <summary>
        /// 后台加载数据并绑定
        /// </summary>
        public void DataBind()
        {
            // The close box is hidden while loading. Bind shows it again on both its error and
            // success paths.
            this.ControlBox = false;

            ProgressForm _progressForm = new ProgressForm();
            _progressForm.Show();

            // A new worker is created on every reload and stored in the field, because GetData
            // reports progress through that field.
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(_progressForm.OnProgressChanged);
            // Bind is added before the progress form's completion handler, so the grid is filled
            // before that handler runs.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_progressForm.OnProcessCompleted);

            // The argument is not read by GetData, which takes its inputs from the form's fields.
            worker.RunWorkerAsync("");
        }

        private BackgroundWorker worker = null;
        /// <summary>
        /// Runs on the worker thread and only sets fields; it touches no controls. Any exception
        /// aborts the client and is rethrown, and the BackgroundWorker hands it to Bind as e.Error.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            SFeedBuyClient feedbuySvc = new SFeedBuyClient();
            try
            {
                // The count calls use the same corporation, department and WhereStr as the page
                // fetch, so the pager and the rows match the same filter.
                this.PageCount = feedbuySvc.GetPageCount(myPlus.CorpID, myPlus.DeptID, this.WhereStr, this.PageSize);
                this.RecordCount = feedbuySvc.GetRecordCount(myPlus.CorpID, myPlus.DeptID, this.WhereStr);
                worker.ReportProgress(20, "");

                // Pauses 500 ms after reporting 20 percent to the progress form, before the page
                // is fetched.
                System.Threading.Thread.Sleep(500);

                Ds = feedbuySvc.getFeedBuyTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
            }
            catch
            {
                // Abort, not Close, is used on the failure path, then the exception is rethrown so
                // Bind sees it.
                feedbuySvc.Abort();
                throw;
            }
            feedbuySvc.Close();
            worker.ReportProgress(100, "");

            // Keeps the worker alive 1.5 s after reporting 100 percent, so completion follows the
            // full progress report.
            System.Threading.Thread.Sleep(1500);
        }

        /// <summary>
        /// Runs when the worker finishes and updates the controls from the fields GetData set. On
        /// error it shows one fixed message whatever the cause.
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                this.ControlBox = true;
                return;
            }

            if (e.Cancelled)
            {
                return;
            }

            // Builds one DictionaryEntry per page, keyed by display text with the page number as a
            // string value. For PageCount 3 that gives "第1页"→"1", "第2页"→"2", "第3页"→"3".
            ArrayList arr = new System.Collections.ArrayList();

            for (int i = 0; i < PageCount; i++)
            {
                arr.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            this.cbPageNo.DataSource = arr;
            this.cbPageNo.DisplayMember = "key";
            this.cbPageNo.ValueMember = "value";
            this.cbPageNo.SelectedIndex = 0;
            // Clamps a page number beyond the last page. For example, PageNo 5 with PageCount 3
            // becomes 3, which then disables Next and enables Previous.
            if (this.PageNo > this.PageCount)
            {
                this.PageNo = this.PageCount;
            }
            // The selector's values are strings, so PageNo is converted to a string before it is
            // selected.
            this.cbPageNo.SelectedValue = this.PageNo.ToString();
            // Previous and Next are switched on or off here, and this is the only thing that keeps
            // PageNo within range when those buttons change it.
            if (this.PageNo == 1)
            {
                this.btnPre.Enabled = false;
            }
            else
            {
                this.btnPre.Enabled = true;
            }
            if (this.PageNo == this.PageCount)
            {
                this.btnNext.Enabled = false;
            }
            else
            {
                this.btnNext.Enabled = true;
            }
            // Example: 1203 records at 500 per page would read 记录数：1203条，每页500条，共3页, given that
            // count from the service.
            this.txtRecordCount.Text = "记录数：" + this.RecordCount.ToString() + "条，每页" + this.PageSize.ToString() + "条，共" + this.PageCount + "页";


            // The column names below must exist in the returned table, because indexing a missing
            // column name throws.
            this.dataGridView1.DataSource = this.Ds.Tables[0];
            this.dataGridView1.Columns["ID"].Visible = false;
            this.dataGridView1.Columns["UserID"].Visible = false;
            this.dataGridView1.Columns["InsertTime"].Visible = false;
            this.dataGridView1.Columns["CorpID"].Visible = false;
            this.dataGridView1.Columns["DeptID"].Visible = false;
            this.dataGridView1.Columns["DraneraID_Feed_FeedName"].Visible = false;
            this.dataGridView1.Columns["FeedName"].HeaderText = "饲料名称";
            this.dataGridView1.Columns["BuyTime"].HeaderText = "购买日期";
            this.dataGridView1.Columns["Amount"].HeaderText = "数量";
            this.dataGridView1.Columns["Price"].HeaderText = "价格";
            this.dataGridView1.Columns["Money"].HeaderText = "金额";
            this.dataGridView1.Columns["DraneraID_Company_CompanyName"].Visible = false;
            this.dataGridView1.Columns["CompanyName"].HeaderText = "供应商";
            this.dataGridView1.Columns["Remark"].HeaderText = "备注";

            this.ControlBox = true;

            return;
        }

        /// <summary>
        /// 工具栏按钮的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarButton_Click(object sender, System.EventArgs e)
        {
            // The handler assumes the sender is a ToolStripButton and chooses the action by its
            // Name.
            ToolStripButton btemp = (ToolStripButton)sender;

            switch (btemp.Name)
            {
                #region 新增

                case "new":
                    // A command is allowed only if Authority has a row whose URL matches the
                    // command's key.
                    this.test = myPlus.Authority.Select(" URL = 'AddFeedBuy'");
                    if (this.test.Length == 0 || this.test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    DataRow[] drRow = null;
                    // A null row array opens the edit form empty, which is how adding a record
                    // differs from editing one.
                    EditFeedBuy NewFrm = new EditFeedBuy(this, myPlus, drRow);
                    NewFrm.StartPosition = FormStartPosition.CenterScreen;
                    NewFrm.ShowDialog(this);  //打开录入画面，参数this表示自己打开的
                    DataBind();

                    break;
                #endregion

                #region 编辑

                case "edit":
                    this.test = myPlus.Authority.Select(" URL = 'EditFeedBuy'");
                    if (this.test.Length == 0 || this.test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // ID stays 0 unless the grid has a current row with a non-empty ID cell, and 0
                    // is treated as "nothing selected".
                    int ID = 0;
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        if (this.dataGridView1.CurrentRow != null)
                        {
                            if (this.dataGridView1.Columns.Contains("ID"))
                            {
                                if (this.dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                {
                                    if (this.dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                    {
                                        ID = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (ID == 0)
                    {
                        MessageBox.Show("请选择饲料采购", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    DataTable dt = Ds.Tables[0];
                    // The row is found in the currently loaded page Ds, not fetched again, and is
                    // passed as an array to the edit form.
                    DataRow[] drEdits = dt.Select("ID=" + ID);

                    EditFeedBuy EditFrm = new EditFeedBuy(this, myPlus, drEdits);
                    EditFrm.StartPosition = FormStartPosition.CenterScreen;
                    EditFrm.ShowDialog(this);
                    // Reloads after the dialog closes whatever the dialog's result, keeping the
                    // current PageNo and WhereStr.
                    DataBind();

                    break;
                #endregion

                #region 删除

                case "del":
                    this.test = myPlus.Authority.Select(" URL = 'DelFeedBuy'");
                    if (this.test.Length == 0 || this.test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    int _id = 0;
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        if (this.dataGridView1.CurrentRow != null)
                        {
                            if (this.dataGridView1.Columns.Contains("ID"))
                            {
                                if (this.dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                {
                                    if (this.dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                    {
                                        _id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (_id == 0)
                    {
                        MessageBox.Show("请选择FeedBuy", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        SFeedBuyClient Svc = new SFeedBuyClient();
                        // Delete takes a condition fragment that begins with "and", plus the
                        // corporation and department, to pick the record.
                        Svc.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + _id.ToString());
                        Svc.Close();
                    }
                    // Reloads even when the user cancels the confirmation.
                    DataBind();
                    break;
                #endregion

                #region 查询
                case "find":
                    SearchFeedBuy SearchFrm = new SearchFeedBuy(myPlus);
                    SearchFrm.Owner = this;
                    SearchFrm.StartPosition = FormStartPosition.CenterScreen;
                    SearchFrm.ShowDialog();
                    // Goes back to page 1 after the search dialog closes, so a new filter never
                    // starts on a page number beyond its count.
                    PageNo = 1;
                    DataBind();
                    break;
                #endregion

                #region 报表
                case "print":
                    SFeedBuyClient feedbuySvc = new SFeedBuyClient();
                    // Fetches page 1 with a page size of 10000 for the report. This call runs on
                    // the UI thread and replaces Ds.
                    Ds = feedbuySvc.getFeedBuyTable(myPlus.CorpID, myPlus.DeptID, this.WhereStr, 10000, 1);
                    feedbuySvc.Close();

                    Dictionary<string, string> myDictionary = new Dictionary<string, string>();
                    myDictionary.Add("FeedName", "饲料名称");
                    myDictionary.Add("BuyTime", "购买日期");
                    myDictionary.Add("Amount", "数量");
                    myDictionary.Add("Price", "价格");
                    myDictionary.Add("Money", "金额");
                    myDictionary.Add("CompanyName", "供应商");
                    myDictionary.Add("Remark", "备注");


                    // The dictionary maps result columns to their report headers. Columns not
                    // listed, such as the IDs, are not named in it.
                    Report_Sample _Report = new Report_Sample(Ds, "饲料采购记录报表", myDictionary);
                    _Report.Show();
                    break;
                #endregion
            }

        }
        #endregion

        #region Dispose
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed designer components are disposed here, and only when disposing is true.
			if( disposing )
			{
                if (components != null)
				{
					components.Dispose();
				}
            }
			base.Dispose( disposing );
        }
        #endregion

        #region Component Designer generated code

        private Label txtRecordCount;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbPageNo = new System.Windows.Forms.ComboBox();
            this.btnGoPage = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.txtRecordCount = new System.Windows.Forms.Label();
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
            // txtRecordCount
            // 
            this.txtRecordCount.AutoSize = true;
            this.txtRecordCount.Location = new System.Drawing.Point(344, 9);
            this.txtRecordCount.Name = "txtRecordCount";
            this.txtRecordCount.Size = new System.Drawing.Size(41, 12);
            this.txtRecordCount.TabIndex = 6;
            this.txtRecordCount.Text = "记录数";
            // 
            // frmFeedBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 404);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmFeedBuy";
            this.Text = "饲料采购管理";
            this.Load += new System.EventHandler(this.frmFeedBuy_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


		}
		#endregion Component Designer generated code
        #endregion

        /// <summary>
        /// Goes back one page. The button is disabled on page 1, so PageNo does not drop below 1
        /// through this path.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            --this.PageNo;
            this.DataBind();
        }

        /// <summary>
        /// Goes forward one page. Bind disables this button on the last page.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            ++this.PageNo;
            this.DataBind();
        }

        /// <summary>
        /// Jumps to the page chosen in the selector, but only when a value is selected and
        /// Common.IsNumberic accepts it. Otherwise nothing is reloaded.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (this.cbPageNo.SelectedValue != null)
            {
                string pageNo = this.cbPageNo.SelectedValue.ToString();
                if (Common.IsNumberic(pageNo))
                {
                    // The chosen value is one of the page strings built in Bind, so it lies
                    // between 1 and PageCount.
                    this.PageNo = int.Parse(pageNo);
                    this.DataBind();
                }
            }
        }
    }
}
