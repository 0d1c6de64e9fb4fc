/*
 * Shows one page of pig sale detail rows fetched from the SPigSaleDetailClient service, with
 * previous, next and go-to-page paging and toolbar actions for new, edit, find, delete and print.
 * DataBind starts a BackgroundWorker. GetData runs on that worker and fills the shared fields
 * PageCount, RecordCount and Ds for the current WhereStr and PageNo. Bind then runs when the
 * worker completes and rebuilds the page list, the paging buttons, the record label and the grid
 * from those fields. Each page button and each toolbar action other than print changes PageNo or
 * the data first and then calls DataBind again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRPigSaleDetail;
using CommonClass;
using PigFarm2.Base;

namespace PigFarm2
{
    public partial class frmPigSaleDetail : PigFarm2.Base.frmBase
    {
        #region Dispose方法
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 构造函数
        public frmPigSaleDetail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only this constructor sets myPlus, hooks the handler to the base form's
        /// ToolbarButtonClick event and sets the starting page 1 with an empty filter, all of which
        /// DataBind and the toolbar handler read.
        /// </summary>
        public frmPigSaleDetail(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            //====
            InitializeComponent();
            //====
            PageNo = 1;
            WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion
        #region  属性
        private System.ComponentModel.IContainer components = null;
        private SystemPlus myPlus; /*操作员*/ 
        /// <summary>
        /// Rows per page, passed to both the page count query and the table query and shown in the
        /// record count label.
        /// </summary>
        private int PageSize = 500;
        private DataSet Ds;
        private int PageCount;
        private int RecordCount;
        /// <summary>
        /// Holds the rows returned by the latest permission lookup in the toolbar handler.
        /// </summary>
        DataRow[] test;
        private string _WhereStr;
        private int _PageNo;
        /// <summary>
        /// Filter text passed unchanged to every service query, for the page count, the record
        /// count, the current page, and print.
        /// </summary>
        public string WhereStr
        {
            set { _WhereStr = value; }
            get { return _WhereStr; }
        }
        public int PageNo
        {
            set { _PageNo = value; }
            get { return _PageNo; }
        }
        /// <summary>
        /// GetData reports progress through this field, so it must refer to the worker that is
        /// running GetData; each DataBind call replaces it.
        /// </summary>
        BackgroundWorker worker = null;
        #endregion

        #region Form Load
        private void frmPigSaleDetail_Load(object sender, EventArgs e)
        {
            DataBind();
        }
        #endregion

        #region DataBind

        /// <summary>
        /// Hides the close box while loading; Bind shows it again on success and on error. Bind is
        /// added to RunWorkerCompleted before the progress form's handler, so the grid is filled
        /// before the progress form is told the work is done.
        /// </summary>
        private void DataBind()
        {
            this.ControlBox = false;
            ProgressForm frmProcess = new ProgressForm();
            frmProcess.Show();
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += this.GetData;
            worker.ProgressChanged += frmProcess.OnProgressChanged;
            worker.RunWorkerCompleted += this.Bind;
            worker.RunWorkerCompleted += frmProcess.OnProcessCompleted;
            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs off the UI thread and only sets fields; controls are touched later in Bind. The
        /// client is closed in finally even if a call throws, and the exception then reaches Bind
        /// as e.Error. The sleeps hold progress at 20 and at 100 for a moment before completion.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            SPigSaleDetailClient client = new SPigSaleDetailClient();
            try
            {
                PageCount = client.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
                RecordCount = client.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
                /*报告进度20*/
                worker.ReportProgress(20, "");
                System.Threading.Thread.Sleep(500);
                Ds = client.getPigSaleDetailTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
            }
            finally
            {
                client.Close();
            }
            /*报告进度100*/
            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }
        /// <summary>
        /// Runs when the worker completes; any service error ends here with one general message and
        /// leaves the grid as it was.
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.ControlBox = true;
                return;
            }
            //如果选择了取消，则退出
            if (e.Cancelled)
                return;
            //总页数
             ArrayList alPageNo = new ArrayList();
            // One entry per page, shown as "第n页" with the page number as a string value; for
            // example, PageCount 3 gives values "1", "2" and "3".
            for (int n = 0; n < PageCount; n++)
            {
                alPageNo.Add(new DictionaryEntry("第" + (n + 1).ToString() + "页", (n + 1).ToString()));
            }
            cbPageNo.DataSource = alPageNo;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;
            //====	
            if (PageNo > PageCount)
                PageNo = PageCount;
            // The value is set as a string so that it matches the string values stored in the
            // list; a PageNo of 5 with 3 pages is first lowered to 3.
            cbPageNo.SelectedValue = PageNo.ToString();
            // Previous is off on page 1 and next is off on the last page, so with a single page
            // both are off.
            if (PageNo == 1)
            {
                btnPre.Enabled = false;
            }
            else
            {
                btnPre.Enabled = true;
            }
            //====
            if (PageNo == PageCount)
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
            //====
            txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + (PageCount) + "页";
            // The grid shows the first table of the fetched page; each column named below is
            // expected in that table, and its ID column is what edit and delete read.
            dataGridView1.DataSource = Ds.Tables[0];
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
            this.ControlBox = true;
        }
        #endregion

        #region ToolbarButton
        private void ToolbarButton_Click(object sender, EventArgs e)
        {

            // The action is chosen by the Name of the toolbar button that raised the event.
            ToolStripButton cliscItem = (ToolStripButton)sender;
            switch (cliscItem.Name)
            {

                //如果选择了New
                case "new":
                    // Permission is granted when the operator's Authority table has at least one
                    // row with the matching URL; no rows means the action is refused.
                    test = myPlus.Authority.Select(" URL = 'AddPigSaleDetail'");
                    if ((test == null) || (test.Length == 0))
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    //=====
                    DataRow[] drs0 = null;
                    // The new form gets null rows, while edit passes the selected row, so the same
                    // form serves both cases.
                    EditPigSaleDetail newfrm = new EditPigSaleDetail(myPlus, drs0);
                    newfrm.StartPosition = FormStartPosition.CenterScreen;
                    newfrm.ShowDialog(this);
                    DataBind();
                    break;
                //如果选择Edit
                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditPigSaleDetail'");
                    if ((test == null) || (test.Length == 0))
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    //-----
                    int id = 0;
                    // The ID is read only when the grid has a current row with a non-empty ID
                    // cell; otherwise id stays 0, which is treated as no selection.
                    if (dataGridView1.Rows.Count > 0
                    && dataGridView1.CurrentRow != null
                    && dataGridView1.Columns.Contains("ID")
                    && dataGridView1.CurrentRow.Cells["ID"].Value != null
                    && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != ""
                        )
                    { id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value); }
                    //---
                    if (id == 0)
                    {
                        MessageBox.Show("请选择销售明细", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    //---
                    DataTable dt = Ds.Tables[0];
                    // The row is looked up in Ds, the data held from the latest fetch, and not in
                    // the grid.
                    DataRow[] drs = dt.Select("ID=" + id);
                    EditPigSaleDetail editfrm = new EditPigSaleDetail(myPlus, drs);
                    editfrm.StartPosition = FormStartPosition.CenterScreen;
                    editfrm.ShowDialog(this);
                    DataBind();
                    break;
                //如果选择查询
                case "find":
                    SearchPigSaleDetail searchFrm = new SearchPigSaleDetail(myPlus);
                    searchFrm.Owner = this;
                    searchFrm.StartPosition = FormStartPosition.CenterScreen;
                    searchFrm.ShowDialog();
                    // A new search starts from page 1, because the previous page number may not
                    // exist under the new filter.
                    PageNo = 1;
                    DataBind();
                    //*************
                    break;
                //如果选择删除
                case "del":
                    //==
                    test = myPlus.Authority.Select(" URL = 'DelPigSaleDetail'");
                    if ((test == null) || (test.Length == 0))
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    //-----
                    int id1 = 0;
                    if (dataGridView1.Rows.Count > 0
                    && dataGridView1.CurrentRow != null
                    && dataGridView1.Columns.Contains("ID")
                    && dataGridView1.CurrentRow.Cells["ID"].Value != null
                    && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != ""
                        )
                    { id1 = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value); }
                    //---
                    if (id1 == 0)
                    {
                        MessageBox.Show("请选择PigSaleDetail", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    //---
                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        SPigSaleDetailClient client = new SPigSaleDetailClient();
                        // The ID is appended to the delete condition as an integer produced by
                        // Convert.ToInt32. The grid is rebound afterwards whether or not the
                        // deletion was confirmed.
                        client.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + id1);
                        client.Close();
                    }
                    DataBind();
                    break;
                //====
                case "print":
                    SPigSaleDetailClient client1 = new SPigSaleDetailClient();
                    // Fetches up to 10000 rows as one page with the current filter and overwrites
                    // Ds, so until the next DataBind an edit looks up its row in this larger
                    // result.
                    Ds = client1.getPigSaleDetailTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    client1.Close();
                    // Maps data column names to report headers; only these columns appear in the
                    // report.
                    Dictionary<string, string> ColumnString = new Dictionary<string, string>();
                    ColumnString.Add("PigStyNumber", "猪舍");
                    ColumnString.Add("SowEarNumber", "带仔母猪");
                    ColumnString.Add("EarNumber", "耳号");
                    ColumnString.Add("Amount", "数量");
                    ColumnString.Add("Weight", "重量");
                    ColumnString.Add("Price", "单价");
                    ColumnString.Add("PriceType", "计价方式");
                    ColumnString.Add("Money", "金额");
                    Report_Sample reportsample = new Report_Sample(Ds, "PigSaleDetail报表", ColumnString);
                    reportsample.Show();
                    break;
                //==
                default:
                    break;
            }

        }
        #endregion

        #region 翻页
        /// <summary>
        /// No lower bound is checked here; Bind turns the button off on page 1.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            PageNo--;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo++;
            DataBind();
        }

        /// <summary>
        /// Jumps to the page whose value is chosen in the list, once that value parses as a number.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string stringPageNo = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(stringPageNo))
                {
                    PageNo = int.Parse(stringPageNo);
                    DataBind();
                }
            }
        }
        #endregion

    }
}
