/*
 * Lists weaning records for the current CorpID and DeptID one page at a time, loading them through
 * an SWeanClient on a BackgroundWorker while a ProgressForm shows progress. DataBind starts the
 * worker, GetData fills PageCount, RecordCount and Ds off the UI thread, and Bind then rebuilds
 * the page selector, sets the paging buttons, appends a totals row and binds and labels the grid.
 * Toolbar actions check rows in myPlus.Authority before adding, editing or deleting, and every
 * action that changes data or the filter reloads through DataBind. The paging buttons change
 * PageNo first and then call DataBind, which reads PageNo and WhereStr.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using PigFarm2.SRWean;
using CommonClass;
using System.Collections;
using PigFarm2.Base;
using System.ComponentModel;
using System.Collections.Generic;

namespace PigFarm2
{
    public partial class frmWean : frmBase
    {
        /// <summary>
        /// Set only by the SystemPlus constructor; GetData and the toolbar actions read its CorpID,
        /// DeptID and Authority from it.
        /// </summary>
        SystemPlus myPlus;
        /// <summary>
        /// Replaced by GetData on every load and by the print action; Bind adds a totals row to its
        /// first table, and edit looks up rows in that same table.
        /// </summary>
        DataSet Ds=null;//保存数据的DataSet
        /// <summary>
        /// Written by GetData on the worker thread and read by Bind after completion, so both
        /// values belong to the most recent load.
        /// </summary>
        private int PageCount;//总页数
        private int RecordCount;//记录总数
        /// <summary>
        /// Passed to the service both for the page count and for the page fetch, so the two stay
        /// consistent.
        /// </summary>
        private int PageSize = 500;//一页显示的记录数
        /// <summary>
        /// Holds the Authority rows matched by the last permission check; null or empty means the
        /// action is refused.
        /// </summary>
        DataRow[] test=null;
        /// <summary>
        /// Sent unchanged to every service query; the SystemPlus constructor starts it as an empty
        /// string.
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }
        string _WhereStr;
        /// <summary>
        /// One-based page number; Bind lowers it to PageCount when it is larger.
        /// </summary>
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }
        int _PageNo;

        /// <summary>
        /// Recreated on each DataBind; GetData reports progress through this field, so it always
        /// targets the worker that is running.
        /// </summary>
        BackgroundWorker worker = null;

        public frmWean()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The toolbar handler is attached before the controls exist, and the first load shows page
        /// 1 with no filter.
        /// </summary>
        public frmWean(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new EventHandler(this.ToolbarButton_Click);
            InitializeComponent();
            this.PageNo = 1;
            this.WhereStr = "";
            this.WindowState = FormWindowState.Maximized;  //最大化窗口

        }
        private void frmWean_Load(object sender, EventArgs e)
        {
            DataBind();
        }
        /// <summary>
        /// Hides the ControlBox while loading, and Bind shows it again on success or error. Bind is
        /// attached before pf.OnProcessCompleted, so the grid is filled before the progress form
        /// gets its completion event. GetData ignores the argument passed to RunWorkerAsync.
        /// </summary>
        public void DataBind()
        {
            this.ControlBox = false;
            ProgressForm pf = new ProgressForm();
            pf.Show();
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(pf.OnProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pf.OnProcessCompleted);
            worker.RunWorkerAsync("");
        }
        /// <summary>
        /// Runs on a pool thread. An exception from any service call still closes the client in the
        /// finally block, then reaches Bind as e.Error. The Sleep calls hold the progress form at
        /// 20 and 100 percent for a short time.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            SWeanClient PCD = new SWeanClient();
            try
            {
                PageCount = PCD.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
                RecordCount = PCD.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
                worker.ReportProgress(20, "");
                Thread.Sleep(500);
                Ds = PCD.getWeanTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
            }
            finally
            {
                PCD.Close();
            }
            worker.ReportProgress(100, "");
            Thread.Sleep(1500);
        }
        /// <summary>
        /// Runs on the UI thread once the worker finishes, so touching controls here is allowed.
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any failure in GetData, whether network or service, ends up here with the same
            // generic message.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.ControlBox = true;
                return;
            }
            if (e.Cancelled) { return; }
            // The DataSource is removed first because rows of a bound grid cannot be cleared
            // directly.
            dataGridView1.DataSource = null;
            dataGridView1.Rows.Clear();
            ArrayList aL = new ArrayList();
            // Each entry shows a label and stores the page number as a string; for example,
            // PageCount 3 gives the values "1", "2" and "3".
            for (int i = 0; i < PageCount; i++)
            {
                aL.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = aL;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;
            // This lowers PageNo for the selector, the buttons and the next fetch, but Ds was
            // already loaded with the earlier value.
            if (PageNo > PageCount)
            {
                PageNo = PageCount;
            }
            // Written as a string so it matches the string values stored in the entries.
            cbPageNo.SelectedValue = PageNo.ToString();
            // With a single page, both Previous and Next end up disabled.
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
            txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";

            #region 求和
            // Compute with the filter "true" covers every row of the page. On an empty table it
            // yields DBNull, which the checks below turn into 0.
            string SumAmount = Ds.Tables[0].Compute("Sum(Amount)", "true").ToString();
            string SumDefects = Ds.Tables[0].Compute("Sum(Defects)", "true").ToString();
            string SumWeight = Ds.Tables[0].Compute("Sum(Weight)", "true").ToString();
            // The totals row has no ID, so if it is chosen for edit or delete, its blank ID leaves
            // id at 0 and the user is asked to pick a record.
            DataRow dr = Ds.Tables[0].NewRow();
            dr["WeanTime"] = DateTime.Today;
            dr["SowEarNumber"] = "合计";
            dr["Amount"] = Common.IsNumberic(SumAmount) ? SumAmount : "0";
            dr["Defects"] = Common.IsNumberic(SumDefects) ? SumDefects : "0";
            dr["Weight"] = Common.IsDecimal(SumWeight) ? SumWeight : "0";
            Ds.Tables[0].Rows.Add(dr);
            #endregion

            // Binding after the totals row is added places it last in the grid.
            dataGridView1.DataSource = Ds.Tables[0];

            #region 设置列标题
            // The column indexer returns null for a name that is not present, so each name here
            // must be a column of the service's table.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["PigStyID"].Visible = false;

            dataGridView1.Columns["PigStyNumber"].HeaderText = "猪舍";
            dataGridView1.Columns["RealName"].HeaderText = "操作员";
            dataGridView1.Columns["WeanTime"].HeaderText = "断奶时间";
            dataGridView1.Columns["SowEarNumber"].HeaderText = "母猪耳号";
            dataGridView1.Columns["EarNumber"].HeaderText = "仔猪耳号";
            dataGridView1.Columns["Amount"].HeaderText = "数量";
            dataGridView1.Columns["Weight"].HeaderText = "重量";
            dataGridView1.Columns["IntoPigStyID"].Visible = false;
            dataGridView1.Columns["IntoPigStyID1"].Visible = false;
            dataGridView1.Columns["IntoPigStyNumber"].HeaderText = "母猪转舍";
            dataGridView1.Columns["IntoPigStyINumber"].HeaderText = "仔猪转舍";
            dataGridView1.Columns["MilkPerformance"].HeaderText = "泌奶性能";
            dataGridView1.Columns["Defects"].HeaderText = "残次数量";
            dataGridView1.Columns["Remark"].HeaderText = "备注";

            dataGridView1.Columns["BirthID"].Visible = false;
            #endregion
            this.ControlBox = true;
        }

        /// <summary>
        /// Dispatches on the Name of the clicked ToolStripButton. The find and print actions do no
        /// permission check.
        /// </summary>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            ToolStripButton ts = (ToolStripButton)sender;
            switch (ts.Name)
            {
                case "new":
                    // Permission is granted when at least one Authority row has the matching URL.
                    test = myPlus.Authority.Select(" URL = 'AddWean'");
                    if (test == null || test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    #region 新增
                    {
                        DataRow[] dr = null;//不需要传递参数
                        // ShowDialog blocks, so the reload below runs after the dialog closes,
                        // whatever its result.
                        EditWean ed = new EditWean(this, myPlus,dr);
                        ed.StartPosition = FormStartPosition.CenterScreen;
                        ed.ShowDialog(this);
                        DataBind();
                    }
                #endregion
                    break;
                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditWean'");
                    if (test == null || test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    #region 编辑
                    {
                        // id stays 0 when there is no current row, no ID column, or an empty ID
                        // such as the totals row's.
                        int id = 0;
                        if (dataGridView1.Rows.Count > 0)
                        {
                            if (dataGridView1.CurrentRow != null)
                            {
                                if (dataGridView1.Columns.Contains("ID"))
                                {
                                    if (dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                    {
                                        if (dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                        {
                                            id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                        }
                                    }
                                }
                            }
                        }
                        if (id == 0)
                        {
                            MessageBox.Show("请选择断奶记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        //在内存中查找该行数据
                        DataTable dt = new DataTable();
                        dt = Ds.Tables[0];
                        // Searches only the rows of the page already loaded, which include the
                        // current row, and passes the matches to the dialog.
                        DataRow[] dr = dt.Select("ID=" + id);

                        EditWean ed = new EditWean(this, myPlus, dr);
                        ed.StartPosition = FormStartPosition.CenterScreen;
                        ed.ShowDialog(this);
                        DataBind();
                    }
                    #endregion
                    break;
                case "find":
                    SearchWean frm = new SearchWean(myPlus);
                    frm.Owner = this;
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog();
                    // The search can change the filter and the number of pages, so the view goes
                    // back to the first page.
                    this.PageNo = 1;
                    this.DataBind();
                    break;
                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelWean'");
                    if (test == null || test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    #region 删除
                    {
                        int id = 0;
                        if (dataGridView1.Rows.Count > 0)
                        {
                            if (dataGridView1.CurrentRow != null)
                            {
                                if (dataGridView1.Columns.Contains("ID"))
                                {
                                    if (dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                    {
                                        if (dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                        {
                                            id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                        }
                                    }
                                }
                            }
                        }
                        if (id == 0)
                        {
                            MessageBox.Show("请选择断奶记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            SWeanClient SCC = new SWeanClient();
                            // The condition is passed as a fragment that starts with "and"; for
                            // example, id 42 becomes "and ID = 42". An empty return value means
                            // success, and any other text is shown as the error.
                            string ErrorMsg = SCC.Deletes(myPlus.CorpID, myPlus.DeptID,"and ID = " + id);
                            SCC.Close();
                            if (ErrorMsg != "")
                            {
                                MessageBox.Show(ErrorMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            DataBind();
                        }
                    }
                    #endregion
                    break;
                case "print":
                    #region 打印
                    {
                        SWeanClient SCC = new SWeanClient();
                        // Fetches page 1 with a page size of 10000 into Ds; the grid stays bound
                        // to the table it showed before.
                        Ds = SCC.getWeanTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                        SCC.Close();
                        // Each key is a column of the fetched table, and its value is the header
                        // shown in the report.
                        Dictionary<string, string> cell = new Dictionary<string, string>();
                        cell.Add("PigStyNumber", "猪舍");
                        cell.Add("WeanTime", "断奶时间");
                        cell.Add("SowEarNumber", "母猪耳号");
                        cell.Add("EarNumber", "仔猪耳号");
                        cell.Add("Amount", "数量");
                        cell.Add("Weight", "重量");
                        cell.Add("IntoPigStyNumber", "转入猪舍");
                        cell.Add("MilkPerformance", "泌奶性能");
                        cell.Add("Remark", "备注");
                        Report_Sample report = new Report_Sample(Ds, "断奶记录报表", cell);
                        report.Show();
                    }
                    #endregion 
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The button is disabled on page 1, so a click from the UI keeps PageNo at 1 or higher.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            PageNo -= 1;
            DataBind();
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo += 1;
            DataBind();
        }
        /// <summary>
        /// SelectedValue holds the page number as a string, for example "3", and it is parsed
        /// before the reload.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string strTemp = cbPageNo.SelectedValue.ToString();
                if (Common.IsNumberic(strTemp))
                {
                    PageNo = int.Parse(strTemp);
                    DataBind();
                }
            }
        }

    }
}
