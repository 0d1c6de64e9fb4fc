/*
 * Shows a paged, read-only grid of pig-house transfer records fetched from the SMoveSty service,
 * and handles new, edit, find, delete and print from the base form's toolbar. DataBind starts a
 * BackgroundWorker whose GetData runs off the UI thread and fills the shared fields PageCount,
 * RecordCount and Ds. Bind runs on completion, reads those fields, rebuilds the page combo and the
 * prev/next buttons, appends a totals row and binds the grid. Paging handlers and toolbar actions
 * change PageNo or WhereStr and then call DataBind again. The IsBusy checks keep a second fetch
 * from starting while one is running.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using PigFarm2.SRMoveSty;
using System.Collections;
using CommonClass;
using System.Collections.Generic;

namespace PigFarm2
{
    public partial class frmMoveSty : PigFarm2.Base.frmBase
    {
        /// <summary>
        /// Supplies CorpID, DeptID and the Authority permission rows that every service call and
        /// permission check uses.
        /// </summary>
        private SystemPlus myPlus = null;
        /// <summary>
        /// Written by GetData on the worker thread and read by Bind and the edit handler on the UI
        /// thread; the print action also replaces it.
        /// </summary>
        private DataSet Ds;
        /// <summary>
        /// Pages reported by the service for the current filter and PageSize; drives the page combo
        /// and the next-button state.
        /// </summary>
        private int PageCount;
        private int RecordCount;
        /// <summary>
        /// Holds the permission rows matched by the latest toolbar action.
        /// </summary>
        private DataRow[] test;

        /// <summary>
        /// Filter text passed unchanged to the service calls; an empty string is used when no
        /// filter is given.
        /// </summary>
        private string _WhereStr;
        /// <summary>
        /// 组合的查询条件
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }

        private int _PageNo;
        /// <summary>
        /// One-based page number sent to getMoveStyTable. Bind clamps it down to PageCount after a
        /// fetch.
        /// </summary>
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

        /// <summary>
        /// 每页显示条数
        /// </summary>
        private int PageSize = 500;
        /// <summary>
        /// 多线程操作
        /// </summary>
        private BackgroundWorker worker = null;

        /// <summary>
        /// Only builds the controls; myPlus stays null and no toolbar handler is attached.
        /// </summary>
        public frmMoveSty()
        {
            InitializeComponent();
        }

        //创建构造函数,将父窗体转递过来
        public frmMoveSty(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            // Subscribed before InitializeComponent, so the toolbar handler is in place once the
            // base form raises its events.
            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();
            this.PageNo = 1;
            this.WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
        }

        //创建构造函数,将父窗体转递过来
        public frmMoveSty(SystemPlus _myPlus, string _Where)
        {
            // Same setup as the one-argument constructor, but the list opens already filtered by
            // _Where.
            myPlus = _myPlus;
            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();
            this.PageNo = 1;
            this.WhereStr = _Where;
            this.WindowState = FormWindowState.Maximized;
        }



        //==========================================================================    
        //加载数据
        private void frmMoveSty_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public void DataBind()
        {
            // Ignores the call while a fetch is still running, so fields shared with GetData are
            // not overwritten mid-load.
            if (worker != null && worker.IsBusy)
            {
                return;
            }
            // Hides the close box while loading; Bind restores it on success, error or cancel.
            this.ControlBox = false;
            ProgressForm Form = new ProgressForm(); ;
            Form.Show();

            //多线程，异步操作
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            // The ProgressForm receives both progress reports and the completion event, so it can
            // update and then close itself.
            worker.ProgressChanged += new ProgressChangedEventHandler(Form.OnProgressChanged);
            // Bind is attached before the form's completion handler, so the grid is bound before
            // the progress window handles completion.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Form.OnProcessCompleted);
            worker.RunWorkerAsync("");
        }

        private void GetData(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so it must not touch controls; results go only into
            // fields that Bind reads.
            SRMoveSty.SMoveStyClient SR = new SRMoveSty.SMoveStyClient();
            try
            {
                // Page count and record count come from separate service calls using the same
                // CorpID, DeptID and filter as the page query.
                PageCount = SR.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
                RecordCount = SR.GetRecordCount(myPlus.CorpID, myPlus.DeptID, this.WhereStr);
                worker.ReportProgress(20, "");
                Thread.Sleep(500);
                Ds = new DataSet();
                Ds = SR.getMoveStyTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
                // The client is closed only on success; on failure it is aborted and the exception
                // is rethrown, which reaches Bind as e.Error.
                SR.Close();
            }
            catch
            {
                SR.Abort();
                throw;
            }
            worker.ReportProgress(100, "");
            // Pauses after reporting 100 so the progress window stays visible briefly before
            // completion fires.
            Thread.Sleep(1500);
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            this.ControlBox = true;
            // Any service failure from GetData ends here with a warning; the grid keeps whatever
            // it showed before.
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (e.Cancelled)
            {
                return;
            }

            dataGridView1.DataSource = null;
            dataGridView1.Rows.Clear();
            ArrayList list = new ArrayList();
            // Builds one entry per page with a display key and a value string; for PageCount 3 the
            // values are "1", "2" and "3".
            for (int p = 0; p < PageCount; p++)
            {
                list.Add(new DictionaryEntry("第" + (p + 1).ToString() + "页", (p + 1).ToString()));
            }
            cbPageNo.DataSource = list;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;
            // Keeps PageNo within the known range; for example, if a delete drops PageCount from 4
            // to 3 while on page 4, PageNo becomes 3 for the combo and buttons.
            if (this.PageNo > this.PageCount)
            {
                this.PageNo = this.PageCount;
            }
            cbPageNo.SelectedValue = this.PageNo.ToString();
            // Enables prev/next from PageNo, which keeps btnPre_Click and btnNext_Click inside
            // 1..PageCount: with PageCount 3 and PageNo 3, only prev is enabled.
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
            // Sums Amount over the fetched rows before the totals row is added, so the label total
            // does not count that row twice.
            int Amount = 0;
            for (int j = 0; j < Ds.Tables[0].Rows.Count; j++)
            {
                Amount += Int32.Parse(Ds.Tables[0].Rows[j]["Amount"].ToString());
            }
            this.txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页,数量:" + Amount.ToString();

            // Compute with filter "true" sums every row; on an empty table the result is not a
            // number, so the checks below store "0".
            string sum1 = Ds.Tables[0].Compute("Sum(Amount)", "true").ToString();
            string sum2 = Ds.Tables[0].Compute("Sum(Weight)", "true").ToString();
            // The totals row sets only MoveTime, EarNumber, Amount and Weight; its ID stays empty,
            // so edit and delete treat it as no selection.
            DataRow parentRow = Ds.Tables[0].NewRow();
            parentRow["MoveTime"] = DateTime.Today;
            parentRow["EarNumber"] = "合计";
            parentRow["Amount"] = Common.IsNumberic(sum1) == true ? sum1 : "0";
            parentRow["Weight"] = Common.IsDecimal(sum2) == true ? sum2 : "0";
            Ds.Tables[0].Rows.Add(parentRow);

            // The table is bound first because the column setup below looks columns up by their
            // data-column names.
            dataGridView1.DataSource = Ds.Tables[0];
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["MoveTime"].HeaderText = "转舍时间";
            dataGridView1.Columns["RealName"].HeaderText = "操作员";
            dataGridView1.Columns["PigStyID"].Visible = false;
            dataGridView1.Columns["PigStyNumber"].HeaderText = "转出猪舍";
            dataGridView1.Columns["IntoPigStyID"].Visible = false;
            dataGridView1.Columns["IntoPigStyNumber"].HeaderText = "转入猪舍";
            dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
            dataGridView1.Columns["Amount"].HeaderText = "数量";
            dataGridView1.Columns["Weight"].HeaderText = "重量";
            dataGridView1.Columns["Remark"].HeaderText = "备注";
            dataGridView1.Columns["DraneraCodd_IsPiggy"].Visible = false;
            dataGridView1.Columns["IsPiggy"].HeaderText = "是否仔猪";
            this.ControlBox = true;
        }

        //==========================================================================    
        //加载按钮的点击事件,实现新增、修改、删除、和响应父窗体弹出增删改界面
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            ToolStripButton ctrl = sender as ToolStripButton;
            DataRow[] drow;

            // Dispatches on the toolbar button's Name; names not matched by any case do nothing.
            switch (ctrl.Name)
            {
                case "new":
                    // An empty match means the user lacks this permission and only sees a message.
                    test = myPlus.Authority.Select(" URL = 'AddMoveSty'");
                    if (test.Length != 0)
                    {
                        if (test != null)
                        {
                            // A null row array opens the editor in add mode; after the modal
                            // dialog closes, the list is reloaded.
                            drow = null;
                            EditMoveSty Edit = new EditMoveSty(this, myPlus, drow);
                            Edit.StartPosition = FormStartPosition.CenterScreen;
                            Edit.ShowDialog(this);
                            DataBind();
                        }
                    }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                    }
                    break;
                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditMoveSty'");
                    if (test.Length != 0)
                    {
                        if (test != null)
                        {
                            int iid = 0;
                            // Walks down from grid to current row to ID cell; iid stays 0 when any
                            // step is missing or the cell is empty, as on the totals row.
                            if (this.dataGridView1.Rows.Count > 0)//如果记录不为空
                            {
                                if (this.dataGridView1.CurrentRow != null)//当前行不为空
                                {
                                    if (this.dataGridView1.Columns.Contains("ID"))//如果列名存在
                                    {
                                        if (this.dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                        {
                                            if (this.dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                            {
                                                iid = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ID"].Value);
                                            }
                                        }
                                    }
                                }
                            }
                            if (iid == 0)
                            {
                                MessageBox.Show("请选择转舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            DataTable Table = Ds.Tables[0];
                            // Passes the matching row(s) from the current data set to the editor;
                            // the list is reloaded after the dialog closes.
                            DataRow[] rows = Table.Select("ID=" + iid);
                            EditMoveSty Edit = new EditMoveSty(this, myPlus, rows);
                            Edit.StartPosition = FormStartPosition.CenterScreen;
                            Edit.ShowDialog(this);
                            DataBind();
                        }
                    }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                    }
                    break;
                case "find":
                    SearchMoveSty search = new SearchMoveSty(myPlus);
                    search.Owner = this;
                    search.StartPosition = FormStartPosition.CenterScreen;
                    search.ShowDialog();
                    // After the search dialog closes, returns to page 1 and reloads using whatever
                    // WhereStr now holds.
                    PageNo = 1;
                    DataBind();
                    break;
                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelMoveSty'");
                    if (test.Length != 0)
                    {
                        if (test != null)
                        {
                            int iid = 0;
                            if (this.dataGridView1.Rows.Count > 0)//如果记录不为空
                            {
                                if (this.dataGridView1.CurrentRow != null)//当前行不为空
                                {
                                    if (this.dataGridView1.Columns.Contains("ID"))//如果列名存在
                                    {
                                        if (this.dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                        {
                                            if (this.dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                            {
                                                iid = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ID"].Value);
                                            }
                                        }
                                    }
                                }
                            }
                            if (iid == 0)
                            {
                                MessageBox.Show("请选择转舍记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            // The delete runs only after OK; Cancel leaves the data and grid
                            // unchanged.
                            if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                                {
                                    SRMoveSty.SMoveStyClient PAC = new SRMoveSty.SMoveStyClient();
                                    // The ID condition is sent as an "and ID = n" fragment, for
                                    // example "and ID = 42", with the same CorpID and DeptID as
                                    // the list queries.
                                    PAC.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + iid);
                                    PAC.Close();
                                    DataBind();
                                }
                        }
                    }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                    }
                    break;
                case "print":
                    SRMoveSty.SMoveStyClient PAC2 = new SRMoveSty.SMoveStyClient();
                    // Fetches page 1 with a page size of 10000 directly on the UI thread, ignoring
                    // the current page, and stores it in Ds.
                    Ds = PAC2.getMoveStyTable(myPlus.CorpID, myPlus.DeptID, this.WhereStr, 10000, 1);
                    PAC2.Close();
                    // Maps data columns to report headers; only these columns are passed as
                    // headers to the report.
                    Dictionary<string, string> _dic = new Dictionary<string, string>();
                    _dic.Add("MoveTime", "转舍时间");
                    _dic.Add("PigStyNumber", "转出猪舍");
                    _dic.Add("IntoPigStyNumber", "转入猪舍");
                    _dic.Add("EarNumber", "耳号");
                    _dic.Add("Amount", "数量");
                    _dic.Add("Weight", "重量");
                    _dic.Add("Remark", "备注");
                    _dic.Add("IsPiggy", "是否仔猪");
                    Report_Sample Report = new Report_Sample(Ds, "MoveSty报表", _dic);
                    Report.Show();
                    break;
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            if (worker != null && worker.IsBusy) return;
            // Depends on btnPre being disabled on page 1, so PageNo does not drop below 1.
            PageNo = PageNo - 1;
            this.DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (worker != null && worker.IsBusy) return;
            // Depends on btnNext being disabled on the last page; Bind also clamps PageNo to
            // PageCount after the fetch.
            PageNo = PageNo + 1;
            DataBind();
        }

        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (worker != null && worker.IsBusy) return;
            // The selected value is the page string built in Bind, for example "2", which becomes
            // PageNo 2 before the reload.
            if (cbPageNo.SelectedValue != null)
            {
                string PageNoString = cbPageNo.SelectedValue.ToString();
                if (Common.IsNumberic(PageNoString) == true)
                {
                    PageNo = int.Parse(PageNoString);
                    this.DataBind();
                }
            }
        }
    }
}
