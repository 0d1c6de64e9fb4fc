/*
 * Shows consumable purchase records one page at a time in a grid. DataBind starts a
 * BackgroundWorker whose GetData fills the shared fields PageCount, RecordCount and Ds from the
 * service client, and Bind then builds the page list, clamps PageNo, sets the paging buttons and
 * relabels the columns on the UI thread. Toolbar actions check the user's Authority rows before
 * adding, editing or deleting, and reload through DataBind afterwards. Print fetches a larger set
 * directly and hands it, with column labels, to a report form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using CommonClass;

using PigFarm2.Base;
using PigFarm2.SRConsumablesBuy;

namespace PigFarm2
{
    public class frmConsumablesBuy :PigFarm2.Base.frmBase
    {
        #region 变量
        /// <summary>
        /// Supplies CorpID, DeptID and the Authority table; only the one-argument constructor sets
        /// it.
        /// </summary>
        SystemPlus myPlus;
        /// <summary>
        /// Written by GetData on the worker thread, read by Bind and by the edit lookup, and
        /// replaced by the print branch.
        /// </summary>
        DataSet Ds;
        /// <summary>
        /// Page total reported by the service for the current filter; Bind adds one combo entry per
        /// page.
        /// </summary>
        int PageCount;
        int RecordCount;
        /// <summary>
        /// Authority rows matched by the last permission check; an empty result means the action is
        /// refused.
        /// </summary>
        DataRow[] test;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnGoPage;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.ComboBox cbPageNo;
        private System.Windows.Forms.Label txtRecordCount;

        /// <summary>
        /// Filter text passed unchanged to the count, page and record calls, so all three agree.
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }
        private string _WhereStr;

        /// <summary>
        /// One-based page to fetch; Bind lowers it to PageCount when it runs past the end.
        /// </summary>
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }
        private int _PageNo;

        /// <summary>
        /// Rows per page, used for the page count, the fetch and the status label.
        /// </summary>
        int PageSize = 500;
        /// <summary>
        /// A new worker is made on every DataBind; the IsBusy checks stop a second load from
        /// starting while one runs.
        /// </summary>
        private BackgroundWorker worker = null;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frmConsumablesBuy()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The handler is attached before the layout is built, and page 1 with an empty filter is
        /// what the first load fetches.
        /// </summary>
        public frmConsumablesBuy(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();
            PageNo = 1;
            WhereStr = "";
            
            this.WindowState = FormWindowState.Maximized;
            
            
        }

        private void frmConsumablesBuy_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        #region 数据绑定及显示
        public void DataBind()
        {
            // Removing the ControlBox keeps the form from being closed mid-load; Bind restores it
            // on success or error.
            if (worker != null && worker.IsBusy) return;
            this.ControlBox = false;
            ProgressForm f = new ProgressForm();
            f.Show();
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(f.OnProgressChanged);
            // Bind is added before the progress form's completion handler, so the grid is filled
            // before that handler runs.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(f.OnProcessCompleted);
            worker.RunWorkerAsync("");
        }
        /// <summary>
        /// Runs on the worker thread; on any failure the client is aborted and the exception
        /// rethrown, so Bind sees it in e.Error.
        /// </summary>
        void GetData(object sender, DoWorkEventArgs e)
        {
            SConsumablesBuyClient Sc = new SConsumablesBuyClient();
            try
            {
                PageCount = Sc.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
                RecordCount = Sc.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
                // The sleeps hold each progress step on screen, 500 ms after 20 percent and 1500
                // ms after 100 percent.
                worker.ReportProgress(20, "");
                System.Threading.Thread.Sleep(500);
                Ds = Sc.getConsumablesBuyTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
                Sc.Close();
            }
            catch
            {
                Sc.Abort();
                throw;
            }
            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }

        void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.ControlBox = true;
                return;
            }
            else if (e.Cancelled)
            {
                return;
            }
            // With PageCount 3 the entries are 第1页 to 第3页 with values "1" to "3"; key and value
            // name the DictionaryEntry Key and Value properties.
            ArrayList pp = new ArrayList();
            for (int i = 0; i < PageCount; i++)
            {
                pp.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            this.cbPageNo.DataSource = pp;
            this.cbPageNo.DisplayMember = "key";
            this.cbPageNo.ValueMember = "value";
            this.cbPageNo.SelectedIndex = 0;


            // Example: PageNo 5 with PageCount 3 becomes 3 before the combo and buttons are set.
            if (PageNo <= PageCount)
            {

            }
            else
            {
                PageNo = PageCount;
            }

            cbPageNo.SelectedValue = PageNo.ToString();

            // With a single page both Prev and Next end up disabled.
            if (PageNo == 1)
            {
                btnPre.Enabled = false;

            }
            else
            {
                btnPre.Enabled = true;
            }
            if (PageNo == PageCount)
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
            // Example: 1234 records gives 记录数：1234条，每页500条，共3页.
            this.txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";
             dataGridView1.DataSource = Ds.Tables[0];
            
            
            
            // Key and bookkeeping columns are hidden; the grid shows the name columns under
            // Chinese headers instead.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;

            dataGridView1.Columns["DraneraID_Consumables_ConsumablesName"].Visible = false;
            dataGridView1.Columns["ConsumablesName"].HeaderText = "易耗品名称";
            dataGridView1.Columns["BuyTime"].HeaderText ="购买日期" ;
            dataGridView1.Columns["Amount"].HeaderText = "数量";
            dataGridView1.Columns["Price"].HeaderText = "价格";
            dataGridView1.Columns["Money"].HeaderText ="金额" ;

            dataGridView1.Columns["DraneraID_Company_CompanyName"].Visible = false;
            dataGridView1.Columns["CompanyName"].HeaderText ="供应商" ;
            dataGridView1.Columns["Remark"].HeaderText = "备注";
            
            
            this.ControlBox = true;
        }

        #endregion
        #region 按钮事件

        private void ToolbarButton_Click(object sender, System.EventArgs e)
        {

            

            // The button's Name selects the action, so toolbar button names must match these case
            // labels.
            ToolStripButton TB = (ToolStripButton)sender;
            switch (TB.Name)
            {
                case "new":
                    // The permission check looks for an Authority row whose URL equals the action
                    // name.
                    test = myPlus.Authority.Select(" URL = 'AddConsumablesBuy'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // Null rows open the dialog for a new record; ShowDialog blocks until it
                    // closes, then the page reloads.
                    DataRow[] dr = null;
                    EditConsumablesBuy add = new EditConsumablesBuy(this, myPlus, dr);
                    add.StartPosition = FormStartPosition.CenterScreen;
                    add.ShowDialog(this);
                    DataBind();
                    break;
                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditConsumablesBuy'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // Stays 0 when there is no current row, no ID column or an empty cell, and 0
                    // is treated as nothing selected.
                    int EditID = 0;
                    if (dataGridView1.Rows.Count > 0)
                        if (dataGridView1.CurrentRow != null)
                            if (dataGridView1.Columns.Contains("ID"))
                                if (dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                    if (dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                        EditID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                    if (EditID == 0)
                    {
                        MessageBox.Show("请选择易耗品采购", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    DataTable dt2 = Ds.Tables[0];
                    // The full row is taken from the loaded page's table so the dialog gets all
                    // its fields.
                    DataRow[] edr = dt2.Select("ID=" + EditID);
                    EditConsumablesBuy edit = new EditConsumablesBuy(this, myPlus, edr);
                    edit.StartPosition = FormStartPosition.CenterScreen;
                    edit.ShowDialog(this);
                    DataBind();
                    break;
                case "find":
                    SearchConsumablesBuy search = new SearchConsumablesBuy(myPlus);
                    search.Owner = this;
                    search.StartPosition = FormStartPosition.CenterScreen;
                    search.ShowDialog();
                    // After a search the list starts again from the first page.
                    PageNo = 1;
                    DataBind();

                    break;
                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelConsumablesBuy'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    int DelID = 0;
                    if (dataGridView1.Rows.Count > 0)
                        if (dataGridView1.CurrentRow != null)
                            if (dataGridView1.Columns.Contains("ID"))
                                if (dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                    if (dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                        DelID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                    if (DelID == 0)
                    {
                        MessageBox.Show("请选择ConsumablesBuy", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        SConsumablesBuyClient S = new SConsumablesBuyClient();
                        // The record's ID is sent as condition text together with the corporation
                        // and department.
                        S.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + DelID.ToString());
                        S.Close();
                        DataBind();
                    }
                    // When the delete was confirmed DataBind is called twice; the second call
                    // returns at once if the first load is still running.
                    DataBind();
                    break;
                case "print":
//添加到字典

SConsumablesBuyClient S1 = new SConsumablesBuyClient();
            // Runs on the UI thread and asks for page 1 with 10000 rows per page, replacing Ds
            // until the next DataBind.
            Ds = S1.getConsumablesBuyTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
            S1.Close();
            
// Maps each data column name to the header text the report should use.
Dictionary<string ,string > ConsumablesBuyDict=new Dictionary <string ,string >();

                ConsumablesBuyDict.Add ("ConsumablesName","易耗品名称");
                ConsumablesBuyDict.Add("BuyTime", "购买日期");
                ConsumablesBuyDict.Add("Amount", "数量");
                ConsumablesBuyDict.Add("Price", "价格");
                ConsumablesBuyDict.Add("Money","金额");
                ConsumablesBuyDict.Add ("CompanyName","供应商");
                ConsumablesBuyDict.Add ("Remark","备注");
                

Report_Sample r = new Report_Sample(Ds, "易耗品采购记录报表",ConsumablesBuyDict);
r.Show();
                    break;

            }
        }
        #endregion
        #region 换页效果



        private void btnPre_Click(object sender, EventArgs e)
        {
            // Prev is enabled only when PageNo is above 1 and Next only when it is below
            // PageCount, which keeps this step in range.
            if (worker != null && worker.IsBusy) return;
            PageNo--;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (worker != null && worker.IsBusy) return;
            PageNo++;
            DataBind();
        }
        /// <summary>
        /// Reads the page value from the combo and parses it only after Common.IsNumberic accepts
        /// it.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (worker != null && worker.IsBusy) return;
            if (cbPageNo.SelectedValue != null)
            {
                string pageno = cbPageNo.SelectedValue.ToString();
                if (Common.IsNumberic(pageno))
                {
                    PageNo = int.Parse(pageno);
                    DataBind();
                }
            }


        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel1 docks at the top with the paging controls and panel2 fills the rest with a
        /// read-only grid.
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
            this.panel1.Size = new System.Drawing.Size(728, 31);//控件大小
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
            this.txtRecordCount.TabIndex = 5;
            this.txtRecordCount.Text = "记录数";
            // 
            // frmConsumablesBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 404);//表单大小
            this.Controls.Add(this.panel2);//增加这个控件
            this.Controls.Add(this.panel1);//增加这个控件
            this.Name = "frmConsumablesBuy";
            this.Text = "易耗品采购管理";
            this.Load += new System.EventHandler(this.frmConsumablesBuy_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
