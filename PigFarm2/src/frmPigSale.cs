/*
 * Lists sale orders for the session's company and department, page by page, filtered by WhereStr.
 * DataBind starts a BackgroundWorker. GetData runs on the worker thread and fills PageCount,
 * RecordCount and Ds from the sale service. On completion Bind rebuilds the page picker, clamps
 * PageNo, enables or disables the previous and next buttons, and binds the grid. Toolbar actions
 * check Authority before new, edit and delete, open their dialogs modally, and then reload. Print
 * fetches up to 10000 rows into Ds and opens a report. The page buttons change PageNo and reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using PigFarm2.SRPigSale;
using PigFarm2.SRCompany;
using PigFarm2.SRCorpCode;
using CommonClass;

namespace PigFarm2
{
    public class frmPigSale : PigFarm2.Base.frmBase
    {
        private System.ComponentModel.IContainer components = null;

        private Panel panel1;
        private Panel panel2;
        private DataGridView dataGridView1;
        private Button btnGoPage;
        private Button btnNext;
        private Button btnPre;
        private ComboBox cbPageNo;
        private Label txtRecordCount;

        private SystemPlus myPlus;
        private DataSet Ds;
        /// <summary>
        /// Written by GetData on the worker thread and read by Bind only after the worker
        /// completes.
        /// </summary>
        int PageCount, RecordCount;
        /// <summary>
        /// Holds the Authority rows matched by the latest permission check; each toolbar case
        /// overwrites it.
        /// </summary>
        DataRow[] test;

        /// <summary>
        /// Rows per page; used for the page count and the fetch, and shown in the record label.
        /// </summary>
        private int PageSize = 500;
        /// <summary>
        /// Filter fragment passed unchanged to every sale service call; the constructor starts it
        /// as an empty string.
        /// </summary>
        private string _WhereStr;
        private int _PageNo;
        /// <summary>
        /// Replaced on each DataBind; GetData reports progress through this field rather than
        /// through sender.
        /// </summary>
        private BackgroundWorker worker = null;

        #region 构造方法

        public frmPigSale()
        {

            InitializeComponent();

        }

        public frmPigSale(SystemPlus _myPlus)
        {
            myPlus = _myPlus;

            // The handler is attached before InitializeComponent; it dispatches on the clicked
            // button's Name.
            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);

            InitializeComponent();

            this.PageNo = 1;
            this.WhereStr = "";
            this.WindowState = FormWindowState.Maximized;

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
            this.txtRecordCount.TabIndex = 5;
            this.txtRecordCount.Text = "记录数";
            // 
            // frmPigSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 404);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmPigSale";
            this.Text = "销售单管理";
            this.Load += new System.EventHandler(this.frmPigSale_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }

        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }

        private void frmPigSale_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        private void DataBind()
        {
            // The close box is hidden while loading, and Bind turns it back on for both the error
            // path and the normal path.
            ControlBox = false;
            ProgressForm frmProgress = new ProgressForm();
            frmProgress.Show();

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(this.GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(frmProgress.OnProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(frmProgress.OnProcessCompleted);
            // GetData never reads the empty argument; its inputs come from PageNo, WhereStr,
            // PageSize and myPlus.
            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs on the worker thread, so it only fills fields and touches no controls. The page
        /// count, record count and page data are fetched in three calls with the same WhereStr. The
        /// sleeps keep each progress value on screen before the next step.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {

            SPigSaleClient s = new SPigSaleClient();
            PageCount = s.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
            RecordCount = s.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
            worker.ReportProgress(20, "");
            System.Threading.Thread.Sleep(500);
            Ds = s.getPigSaleTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
            s.Close();
            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }

        /// <summary>
        /// Runs after the worker completes. A service error shows a warning and leaves the grid and
        /// the page picker unchanged.
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！",
                    "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ControlBox = true;
                return;
            }

            if (e.Cancelled == true)
            {
                return;
            }

            // Each entry pairs the text "第n页" with the string "n", which is why PageNo is
            // converted to a string before it is selected below.
            ArrayList pageList = new ArrayList();
            for (int i = 0; i < PageCount; i++)
            {
                pageList.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = pageList;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;

            // Clamps after the page count shrinks; for example, PageNo 5 with PageCount 3 becomes
            // 3.
            if (PageNo > PageCount)
                PageNo = PageCount;

            cbPageNo.SelectedValue = PageNo.ToString();

            // With PageNo 1 of 3, the previous button is off and the next button is on; with a
            // single page, both are off.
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

            // For example, 1234 records give "记录数：1234条，每页500条，共3页".
            this.txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";

            dataGridView1.DataSource = Ds.Tables[0];

            // ID stays in the table while hidden, so edit and delete can still read it from the
            // current row. Every column named here must exist in the service result, or the
            // indexer throws.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["OrderNumber"].Visible = false;
            dataGridView1.Columns["SaleTime"].HeaderText = "销售时间"; //编辑字段
            dataGridView1.Columns["DraneraID_Company_CompanyName"].Visible = false;
            dataGridView1.Columns["CompanyName"].HeaderText = "客户"; //查看字段
            dataGridView1.Columns["Discount"].HeaderText = "折扣"; //编辑字段
            dataGridView1.Columns["SaleMoney"].HeaderText = "应收金额"; //编辑字段
            dataGridView1.Columns["RealMoney"].HeaderText = "实收金额";
            dataGridView1.Columns["DraneraID_Staff_RealName"].Visible = false;
            dataGridView1.Columns["RealName"].HeaderText = "销售人员"; //查看字段
            dataGridView1.Columns["SalerPercent"].HeaderText = "业务提成"; //编辑字段
            dataGridView1.Columns["Remark"].HeaderText = "备注"; 

            ControlBox = true;
        }

        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            // Assumes each sender is a ToolStripButton; the case labels match the button Name, not
            // its text.
            ToolStripButton item = (ToolStripButton)sender;
            switch (item.Name)
            {
                case "new":
                    // Any Authority row whose URL is AddPigSale grants the action.
                    test = myPlus.Authority.Select(" URL = 'AddPigSale'");
                    if (test == null || test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        break;
                    }
                    DataRow[] drpigsale;
                    drpigsale = null;
                    // A null row array opens the editor for a new sale order.
                    EditPigSale frmeditnew = new EditPigSale(this, myPlus,drpigsale);
                    frmeditnew.StartPosition = FormStartPosition.CenterScreen;
                    frmeditnew.ShowDialog(this);
                    DataBind();
                    break;
                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditPigSale'");
                    if (test == null || test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        break;
                    }
                    int pigsaleID = 0;
                    // pigsaleID stays 0 when there is no current row or its ID cell is empty, and
                    // 0 is treated as nothing selected.
                    if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null)
                    {
                        if (dataGridView1.Columns.Contains("ID")
                            && dataGridView1.CurrentRow.Cells["ID"].Value != null
                            && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() !="")
                            {
                                pigsaleID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                            }
                    }
                    if (pigsaleID == 0)
                    {
                        MessageBox.Show("请选择销售单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }

                    DataTable dt = Ds.Tables[0];
                    // The row is looked up in Ds.Tables[0], that is, the current page or the last
                    // print fetch, and the matches are passed to the editor.
                    DataRow[] dr = dt.Select("ID=" + pigsaleID);

                    EditPigSale frmedit = new EditPigSale(this, myPlus, dr);
                    frmedit.StartPosition = FormStartPosition.CenterScreen;
                    frmedit.ShowDialog(this);
                    DataBind();
                    break;
                case "find":
                    // Find needs no permission check. PageNo is reset to 1 before reloading, so
                    // the new result starts at its first page.
                    SearchPigSale frmsearch = new SearchPigSale(myPlus);
                    frmsearch.Owner = this;
                    frmsearch.StartPosition = FormStartPosition.CenterScreen;
                    frmsearch.ShowDialog();
                    PageNo = 1;
                    DataBind();
                    break;
                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelPigSale'");
                    if (test == null || test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        break;
                    }
                    int PigSaleID = 0;
                    if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null)
                    {
                        if (dataGridView1.Columns.Contains("ID")
                            && dataGridView1.CurrentRow.Cells["ID"].Value != null
                            && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                        {
                            PigSaleID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                        }
                    }
                    if (PigSaleID == 0)
                    {
                        MessageBox.Show("请选择PigSale", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    else
                    {
                        // The service deletes only after OK. The reload below runs whether or not
                        // the user confirmed.
                        if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            SPigSaleClient myPigSaleClient = new SPigSaleClient();
                            myPigSaleClient.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + PigSaleID.ToString());
                            myPigSaleClient.Close();
                        }
                    }
                    DataBind();
                    break;

                case "print":
                    SPigSaleClient SPigsale = new SPigSaleClient();
                    // Replaces Ds with up to 10000 rows of the current filter, while the grid
                    // stays bound to the earlier table; edit looks rows up in this set until the
                    // next reload.
                    Ds = SPigsale.getPigSaleTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    SPigsale.Close();

                    // Lists the same visible columns and headers that Bind shows in the grid.
                    Dictionary<string, string> dicHeader = new Dictionary<string, string>();
                    dicHeader.Add("SaleTime", "销售时间"); //编辑字段
                    dicHeader.Add("CompanyName", "客户"); //查看字段
                    dicHeader.Add("Discount", "折扣"); //编辑字段
                    dicHeader.Add("SaleMoney", "应收金额"); //编辑字段
                    dicHeader.Add("RealMoney", "实收金额");
                    dicHeader.Add("RealName", "销售人员"); //查看字段
                    dicHeader.Add("SalerPercent", "业务提成"); //编辑字段
                    dicHeader.Add("Remark", "备注"); 


                    Report_Sample frmsale = new Report_Sample(Ds, "猪只销售报表", dicHeader);
                    frmsale.Show();
                    break;
            }
        }

        /// <summary>
        /// There is no range check here; the bounds rely on Bind having disabled this button on
        /// page 1.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            PageNo = PageNo - 1;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo = PageNo + 1;
            DataBind();
        }

        /// <summary>
        /// The combo value is the page number as a string, so it is parsed only when it is numeric.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string value = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(value))
                {
                    PageNo = int.Parse(value);
                    DataBind();
                }
            }
        }
    }
}
