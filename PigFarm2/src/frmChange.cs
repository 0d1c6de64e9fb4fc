/*
 * Shows stock change records one page at a time, fetched through a service client on a background
 * worker. The constructors set myPlus, WhereStr and PageNo, and Load calls DataBind. DataBind
 * starts a worker whose DoWork handler GetData fills PageCount, RecordCount and Ds on another
 * thread. When the worker completes, Bind runs on the UI thread and builds the page selector,
 * button states, record summary, totals row and grid columns from those fields. The pager buttons
 * and the toolbar actions (new, edit, del, print, find) change PageNo or data, and most of them
 * call DataBind again; the worker's IsBusy state keeps two loads from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using CommonClass;
using PigFarm2.Base;
using System.Collections;
using PigFarm2.SRChange;
using System.ServiceModel;

namespace PigFarm2
{
    public partial class frmChange : frmBase
    {
        #region 自定义变量

        /// <summary>
        /// Supplies CorpID, DeptID and the Authority table used by every service call and rights
        /// check; only the constructors that take a SystemPlus set it.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Holds the current page returned by getChangeTable. Bind appends a totals row to
        /// Tables[0], edit looks rows up in it, and print replaces it.
        /// </summary>
        private DataSet Ds;
        /// <summary>
        /// Rows per page, passed to both GetPageCount and getChangeTable so the page count and the
        /// page contents agree.
        /// </summary>
        private int PageSize = 500;
        /// <summary>
        /// Written by GetData on the worker thread and read by Bind after completion, as is
        /// RecordCount.
        /// </summary>
        private int PageCount;
        private int RecordCount;
        /// <summary>
        /// Scratch array holding the Authority rows matched by the most recent rights check.
        /// </summary>
        private DataRow[] test;
        /// <summary>
        /// The most recent load; every IsBusy check reads this instance to refuse a new load while
        /// one is still running.
        /// </summary>
        private System.ComponentModel.BackgroundWorker worker = null;

        #endregion

        #region 自定义属性
        /// <summary>
        /// Filter text passed unchanged to the count, page and print queries.
        /// </summary>
        private string _WhereStr;
        public string WhereStr
        {
            get
            {
                return _WhereStr;
            }
            set
            {
                _WhereStr = value;
            }
        }

        /// <summary>
        /// One-based page requested from the service; Bind clamps it to PageCount.
        /// </summary>
        private int _PageNo;
        public int PageNo
        {
            get
            {
                return _PageNo;
            }
            set
            {
                _PageNo = value;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Leaves myPlus and WhereStr unset.
        /// </summary>
        public frmChange()
        {
            InitializeComponent();
        }

        public frmChange(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            // The toolbar event comes from frmBase; its handler dispatches on the button name.
            ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();
            PageNo = 1;
            WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
        }

        public frmChange(SystemPlus _myPlus, string _Where)
        {
            myPlus = _myPlus;
            WhereStr = _Where;
            ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();
            PageNo = 1;
            this.WindowState = FormWindowState.Maximized;
        }

        #endregion

        #region 自定义函数

        /// <summary>
        /// The first fetch starts when the form loads.
        /// </summary>
        private void frmChange_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        public void DataBind()
        {
            // A call made while a load runs returns without doing anything, so refresh requests
            // during loading are dropped.
            if (worker != null && worker.IsBusy)
            {
                return;
            }
            // Hides the close box during loading; Bind shows it again on both the error and the
            // success path.
            ControlBox = false;
            // The progress form receives the worker's progress reports and its completion event.
            ProgressForm frmform = new ProgressForm();
            frmform.Show();

            worker = new System.ComponentModel.BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(GetData);
            worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(frmform.OnProgressChanged);
            // Bind is subscribed before the progress form's completion handler, so the grid is
            // filled before that handler runs.
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(frmform.OnProcessCompleted);
            // GetData does not read the "" argument.
            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs on a thread-pool thread and makes three calls in order: page count, record count,
        /// then the rows of PageNo.
        /// </summary>
        private void GetData(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            SChangeClient _SChangeClient = new SChangeClient();
            // On any exception the client is aborted and the exception rethrown, so
            // BackgroundWorker hands it to Bind in e.Error.
            try
            {
                PageCount = _SChangeClient.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
                RecordCount = _SChangeClient.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
                // Reports 20% after the counts; the two sleeps add two seconds to every load.
                worker.ReportProgress(20, "");
                System.Threading.Thread.Sleep(500);
                Ds = _SChangeClient.getChangeTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
                // Close is reached only on the success path; failures go through Abort instead.
                _SChangeClient.Close();
            }
            catch
            {
                _SChangeClient.Abort();
                throw;
            }
            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }

        /// <summary>
        /// Runs on the UI thread after GetData finishes or throws.
        /// </summary>
        private void Bind(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Any failure shows one generic message and leaves the grid as it was.
            if (e.Error != null) //处理报错结果  
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ControlBox = true;
            }
            else if (!e.Cancelled)  //判断线程是否结束
            {
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();

                #region 页码控件数据绑定
                //页码控件数据绑定
                ArrayList al = new ArrayList();
                // Builds one entry per page. For example, PageCount 3 gives "第1页"/"1" through
                // "第3页"/"3". The values are strings so they match PageNo.ToString() below.
                for (int i = 0; i < PageCount; i++)
                {
                    al.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
                }
                cbPageNo.DataSource = al;
                cbPageNo.DisplayMember = "key";
                cbPageNo.ValueMember = "value";
                cbPageNo.SelectedIndex = 0;

                //页码下拉控件定位
                if (PageNo > PageCount)
                {
                    // For example, after a delete shrinks the pages from 3 to 2 while PageNo is 3,
                    // the selector and buttons use page 2.
                    PageNo = PageCount;
                }
                // Selects the entry whose value matches the current page.
                cbPageNo.SelectedValue = PageNo.ToString();

                //按钮状态
                if (PageNo == 1)
                {
                    btnPre.Enabled = false;
                }
                else
                {
                    btnPre.Enabled = true;
                }
                // With a single page both buttons are disabled, because PageNo is 1 and also
                // equals PageCount.
                if (PageNo == PageCount)
                {
                    btnNext.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = true;
                }
                #endregion

                #region 显示页面总计信息
                // For example, 1234 records gives "记录数：1234条，每页500条，共3页".
                txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，" + "每页" + PageSize.ToString() + "条，" + "共" + PageCount + "页";

                #endregion

                #region 统计 合计行
                // The filter "true" includes every row, so these sums cover only the rows of the
                // current page. An empty or all-null column yields DBNull, which prints as empty
                // text.
                string strAmount = Ds.Tables[0].Compute("Sum(Amount)", "true").ToString();
                string strDefects = Ds.Tables[0].Compute("Sum(Defects)", "true").ToString();
                string strWeight = Ds.Tables[0].Compute("Sum(Weight)", "true").ToString();
                // The totals row is added to the table itself, so it appears as the last grid row
                // with today's date and 合计 as its reason. Its text fields fall back to "0" when
                // the numeric check rejects a sum.
                DataRow sumRow = Ds.Tables[0].NewRow();
                sumRow["ChangeTime"] = DateTime.Today;
                sumRow["ChangeReason"] = "合计";
                sumRow["Amount"] = CommonClass.Common.IsNumberic(strAmount) ? strAmount: "0";
                sumRow["Defects"] = CommonClass.Common.IsNumberic(strDefects) ? strDefects : "0";
                sumRow["Weight"] = CommonClass.Common.IsDecimal(strWeight) ? strWeight : "0";
                Ds.Tables[0].Rows.Add(sumRow);
                
                #endregion

                // Bound after the totals row is added so that row is displayed.
                this.dataGridView1.DataSource = Ds.Tables[0];
                #region 设置dataGridView的列


                // These names must match columns of the table the service returns.
                dataGridView1.Columns["ID"].Visible = false;
                dataGridView1.Columns["UserID"].Visible = false;
                dataGridView1.Columns["InsertTime"].Visible = false;
                dataGridView1.Columns["CorpID"].Visible = false;
                dataGridView1.Columns["DeptID"].Visible = false;
                dataGridView1.Columns["ChangeTime"].HeaderText = "变动时间";
                dataGridView1.Columns["RealName"].HeaderText = "操作员";
                dataGridView1.Columns["PigStyID"].Visible = false;
                dataGridView1.Columns["PigStyNumber"].HeaderText = "猪舍";
                dataGridView1.Columns["ChangeTypeID"].Visible = false;
                dataGridView1.Columns["ChangeTypeName"].HeaderText = "变动类型";
                dataGridView1.Columns["ChangeReason"].HeaderText = "变动原因";
                dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
                dataGridView1.Columns["Amount"].HeaderText = "数量";
                dataGridView1.Columns["PigDays"].HeaderText = "平均日龄";
                dataGridView1.Columns["Defects"].HeaderText = "次品数量";
                dataGridView1.Columns["Weight"].HeaderText = "重量";
                dataGridView1.Columns["Price"].HeaderText = "单价";
                dataGridView1.Columns["DraneraCodd_PriceType"].Visible = false;
                dataGridView1.Columns["PriceType"].HeaderText = "计价方式";
                dataGridView1.Columns["TotalPrice"].HeaderText = "金额";
                dataGridView1.Columns["DraneraID_Company_CompanyName"].Visible = false;
                dataGridView1.Columns["CompanyName"].HeaderText = "客户";
                dataGridView1.Columns["Remark"].HeaderText = "备注";
                #endregion

                ControlBox = true;//在线程关闭后再打开窗口的关闭选项;
            }
        }

        /// <summary>
        /// Dispatches on the ToolStripButton's Name; any other sender type makes the cast throw.
        /// </summary>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            ToolStripButton tsb = (ToolStripButton)sender;
            switch (tsb.Name)
            {
                case "new":
                    // Rights are checked by selecting the Authority rows whose URL matches the
                    // action.
                    test = myPlus.Authority.Select(" URL = 'AddChange'");//检查是否有添加权限
                    // True exactly when at least one Authority row matched.
                    if (test.Length != 0 ? (test != null) : false)
                    {
                        #region -- 增加新项目 --

                        // A null row array makes EditChange create a record. After the modal
                        // dialog closes, the list reloads.
                        DataRow[] tmpDr = null; //新建时tmpDr为null
                        EditChange changeEdit = new EditChange(this, myPlus, tmpDr);
                        changeEdit.StartPosition = FormStartPosition.CenterScreen;
                        changeEdit.ShowDialog(this);
                        DataBind();
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                    }
                    break;
                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditChange'");//检查是否有修改权限
                    if (test.Length != 0 ? (test != null) : false)
                    {
                        #region -- 修改当前项目 --
                        int id = 0;
                        // The id is taken only when the grid has rows, a current row, an ID column
                        // and a non-empty ID value. The totals row's DBNull ID prints as empty, so
                        // it yields 0 and the prompt.
                        if (dataGridView1.Rows.Count > 0 ? (dataGridView1.CurrentRow != null ? (dataGridView1.Columns.Contains("ID") ? (dataGridView1.CurrentRow.Cells["ID"].Value != null ? (dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "" ? true : false) : false) : false) : false) : false)
                        {
                            id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                        }

                        if (id == 0)
                        {
                            MessageBox.Show("请选择变动记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        DataTable dt = Ds.Tables[0];
                        // Finds the selected record in Ds by ID and passes the matching rows to
                        // the edit dialog.
                        DataRow[] sr = dt.Select("ID=" + id);

                        EditChange changeEdit = new EditChange(this, myPlus, sr);
                        changeEdit.StartPosition = FormStartPosition.CenterScreen;
                        changeEdit.ShowDialog(this);
                        DataBind();
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                    }
                    break;
                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelChange'");//检查是否有删除权限
                    if (test.Length != 0 ? (test != null) : false)
                    {
                        #region -- 删除选中的行 --

                        int id = 0;

                        if (dataGridView1.Rows.Count > 0 ? (dataGridView1.CurrentRow != null ? (dataGridView1.Columns.Contains("ID") ? (dataGridView1.CurrentRow.Cells["ID"].Value != null ? (dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "" ? true : false) : false) : false) : false) : false)
                        {
                            id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);

                        }
                        if (id == 0)
                        {
                            MessageBox.Show("请选择Change", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Deletes only when the user confirms with OK. The condition fragment
                        // reads, for example, "and ID = 42".
                        if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            SChangeClient newClient = new SChangeClient();
                            newClient.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + id);
                            newClient.Close();
                            DataBind();
                        }
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                    }
                    break;
                case "print":
                    #region 打印（报表）

                    // Fetches up to 10000 rows of page 1 with the same filter into Ds without
                    // rebinding the grid. This data has no totals row.
                    SChangeClient _client = new SChangeClient();

                    Ds = _client.getChangeTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    _client.Close();
                    // Maps column names to report headers; only these ten columns are printed.
                    Dictionary<string, string> Columns = new Dictionary<string, string>();
                    Columns.Add("ChangeTime", "变动时间");
                    Columns.Add("PigStyNumber", "舍号");
                    Columns.Add("ChangeTypeName", "变动类型");
                    Columns.Add("ChangeReason", "变动原因");
                    Columns.Add("EarNumber", "耳号");
                    Columns.Add("Amount", "数量");
                    Columns.Add("Weight", "重量");
                    Columns.Add("Price", "单价");
                    Columns.Add("CompanyName", "客户");
                    Columns.Add("Remark", "备注");
                    Report_Sample rs = new Report_Sample(Ds, "变动记录", Columns);
                    rs.Show();
                    #endregion
                    break;
                case "find":
                    // The search dialog gets this form as its Owner. Afterwards the view returns
                    // to page 1 and reloads with the current WhereStr.
                    SearchChange search = new SearchChange(myPlus);
                    search.Owner = this;
                    search.StartPosition = FormStartPosition.CenterScreen;
                    search.ShowDialog();
                    PageNo = 1;
                    DataBind();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Bind disables this button on page 1. The busy guard stops repeated clicks from moving
        /// several pages during one load.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            if (worker != null && worker.IsBusy) return;
            PageNo = PageNo - 1;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (worker != null && worker.IsBusy) return;
            PageNo = PageNo + 1;
            DataBind();
        }

        /// <summary>
        /// The selected value is the page-number string built in Bind; text that fails the numeric
        /// check is ignored.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (worker != null && worker.IsBusy) return;
            if (cbPageNo.SelectedValue != null)
            {
                string str = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(str))
                {
                    PageNo = int.Parse(str);
                    DataBind();
                }
            }
        }
    }
}
