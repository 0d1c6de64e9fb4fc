/*
 * Shows disease records from the SSickClient service one page at a time in a grid, with paging and
 * toolbar actions to add, edit, delete, search and print. DataBind starts a BackgroundWorker:
 * GetData fills PageCount, RecordCount and Ds for the user's CorpID, DeptID, WhereStr and PageNo,
 * then Bind rebuilds the page list, the button states and the grid. Edit and delete both take the
 * record ID from SelectedID. Paging, searching and most actions set PageNo or WhereStr before
 * calling DataBind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.Base;
using PigFarm2.SRSick;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 疾病记录管理
    /// </summary>
    public partial class frmSick : frmBase
    {
        #region 变量定义部分
        private SystemPlus myPlus;
        private DataSet Ds;
        /// <summary>
        /// The same 500 is passed to the page-count query and the page fetch, so the page list
        /// matches the rows returned.
        /// </summary>
        private int PageSize = 500;
        private int PageCount;
        private int RecordCount;
        /// <summary>
        /// Rows from the last Authority lookup; an action is allowed only when this holds at least
        /// one row.
        /// </summary>
        private DataRow[] test;
        /// <summary>
        /// A new worker is assigned on each DataBind; GetData reports progress through whichever
        /// instance is current.
        /// </summary>
        private BackgroundWorker worker = null;

        private string _WhereStr;
        /// <summary>
        /// 查询条件（SearchSick设置）
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }

        private int _PageNo;
        /// <summary>
        /// One-based page to fetch; the paging buttons and the Go button change it before calling
        /// DataBind.
        /// </summary>
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }
        #endregion

        #region 构造函数
        public frmSick()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribes the toolbar handler, then starts on page 1 with an empty filter before the
        /// Load event's first fetch.
        /// </summary>
        public frmSick(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();
            PageNo = 1;
            WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion

        #region 初始化
        private void frmSick_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public void DataBind()
        {
            // Hides the control box while loading; Bind shows it again on success or error.
            this.ControlBox = false;
            ProgressForm myProgress = new ProgressForm();
            myProgress.Show();
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(myProgress.OnProgressChanged);
            // Added before the progress form's completion handler, so Bind runs first.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myProgress.OnProcessCompleted);
            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; an exception here reaches Bind as e.Error, and the grid
            // keeps its old data.
            SSickClient ssc = new SSickClient();
            PageCount = ssc.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
            RecordCount = ssc.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
            worker.ReportProgress(20, "");
            // This sleep and the one below add at least 2 seconds to every load, so each progress
            // step stays visible.
            System.Threading.Thread.Sleep(500);
            // Fetches only PageNo's rows, using the same filter as both counts.
            Ds = ssc.getSickTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
            ssc.Close();
            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after GetData has set PageCount, RecordCount and Ds.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.ControlBox = true;
                return;
            }
            if (e.Cancelled)
                return;

            // Rebuilt on every load, because the number of pages changes with the filter, inserts
            // and deletes.
            ArrayList coll = new ArrayList();
            //页号列表
            for (int i = 0; i < PageCount; i++)
            {
                // Key is the display text and Value is the page number string; with PageCount 2,
                // the entries are 第1页/"1" and 第2页/"2".
                coll.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = coll;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;

            // For example, if PageNo is 5 and a delete leaves 4 pages, the page shown becomes 4.
            if (PageNo > PageCount)
                PageNo = PageCount;

            cbPageNo.SelectedValue = PageNo.ToString();
            // Turning off Previous on page 1 and Next on the last page keeps the paging buttons
            // within 1..PageCount.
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

            // With 1234 records and PageCount 3, this shows 记录数：1234条，每页500条，共3页.
            txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";
            //绑定数据
            dataGridView1.DataSource = Ds.Tables[0];

            //显示的中文title
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["SickTime"].HeaderText = "发病时间";
            dataGridView1.Columns["RealName"].HeaderText = "操作员";
            dataGridView1.Columns["PigStyID"].Visible = false;
            dataGridView1.Columns["PigStyNumber"].HeaderText = "猪舍";
            // This column is hidden like the key columns; SickName supplies the visible disease
            // name.
            dataGridView1.Columns["DraneraCodu_SickName"].Visible = false;
            dataGridView1.Columns["SickName"].HeaderText = "疾病名称";
            dataGridView1.Columns["SowEarNumber"].HeaderText = "母猪耳号";
            dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
            dataGridView1.Columns["Amount"].HeaderText = "数量";
            dataGridView1.Columns["BirthDays"].HeaderText = "日龄";
            dataGridView1.Columns["Remark"].HeaderText = "备注";
            this.ControlBox = true;
        }
        #endregion

        #region 菜单事件
        /// <summary>
        /// 菜单按钮事件
        /// </summary>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            // The clicked button's Name chooses the action; unknown names do nothing.
            ToolStripButton tool = (ToolStripButton)sender;
            switch (tool.Name)
            {
                case "new"://添加
                    // Permission exists when the Authority table has a row for this URL.
                    test = myPlus.Authority.Select(" URL = 'AddSick'");
                    if (test == null || test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // Passing null rows makes the edit form start a new record; edit passes the
                    // selected rows instead.
                    DataRow[] dra = null;
                    EditSick EditForm = new EditSick(this, myPlus, dra);
                    EditForm.StartPosition = FormStartPosition.CenterScreen;
                    EditForm.ShowDialog(this);
                    DataBind();
                    break;

                case "edit"://修改
                    test = myPlus.Authority.Select(" URL = 'EditSick'");
                    if (test == null || test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // A result of 0 means nothing usable is selected.
                    int id = SelectedID();
                    if (id == 0)
                    {
                        MessageBox.Show("请选择疾病记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    DataTable dt = Ds.Tables[0];
                    // Searches only the currently loaded page's table for the record passed to the
                    // edit form.
                    DataRow[] dr = dt.Select("ID=" + id);
                    EditSick EditForm2 = new EditSick(this, myPlus, dr);
                    EditForm2.StartPosition = FormStartPosition.CenterScreen;
                    EditForm2.ShowDialog(this);
                    DataBind();
                    break;

                case "find"://查找
                    // This form is the search dialog's Owner; after the dialog closes, WhereStr
                    // holds the filter the reload uses.
                    SearchSick SearchForm = new SearchSick(myPlus);
                    SearchForm.Owner = this;
                    SearchForm.StartPosition = FormStartPosition.CenterScreen;
                    SearchForm.ShowDialog();
                    // Returns to page 1, because the new filter may give fewer pages.
                    PageNo = 1;
                    DataBind();
                    break;

                case "del"://删除
                    test = myPlus.Authority.Select(" URL = 'DelSick'");
                    if (test == null || test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    int del_id = SelectedID();
                    if (del_id == 0)
                    {
                        MessageBox.Show("请选择疾病记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Only OK deletes and reloads; Cancel leaves the grid as it is.
                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        SSickClient ssc = new SSickClient();
                        ssc.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + del_id);
                        ssc.Close();
                        // Reloads after the delete; if this removed the last page, Bind moves
                        // PageNo back to the new last page.
                        DataBind();
                    }
                    break;

                case "print"://打印
                    SSickClient ssc3 = new SSickClient();
                    // Replaces the shared Ds with up to 10000 rows of page 1 under the current
                    // filter; an edit lookup before the next DataBind searches this result.
                    Ds = ssc3.getSickTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    ssc3.Close();

                    //列和中文名的对照
                    Dictionary<string, string> dicColumns = new Dictionary<string, string>();
                    // The report headings match the grid headers; hidden columns and RealName have
                    // no entry.
                    dicColumns.Add("SickTime", "发病时间");
                    dicColumns.Add("PigStyNumber", "猪舍");
                    dicColumns.Add("SickName", "疾病名称");
                    dicColumns.Add("SowEarNumber", "母猪耳号");
                    dicColumns.Add("EarNumber", "耳号");
                    dicColumns.Add("Amount", "数量");
                    dicColumns.Add("BirthDays", "日龄");
                    dicColumns.Add("Remark", "备注");
                    Report_Sample report = new Report_Sample(Ds, "疾病记录报表", dicColumns);
                    report.Show();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 当前选中行的ID，没有时为0
        /// </summary>
        private int SelectedID()
        {
            // Each nested check guards the next: rows exist, a current row exists, an ID column
            // exists, and the value is not null.
            int id = 0;
            if (dataGridView1.Rows.Count > 0)
            {
                if (dataGridView1.CurrentRow != null)
                {
                    if (dataGridView1.Columns.Contains("ID"))
                    {
                        if (dataGridView1.CurrentRow.Cells["ID"].Value != null)
                        {
                            // A DBNull ID gives empty text and stays 0; otherwise the value is
                            // converted to an integer.
                            if (dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                            {
                                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                            }
                        }
                    }
                }
            }
            return id;
        }
        #endregion

        #region 页操作
        /// <summary>
        /// 上一页
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            // Previous is disabled on page 1, so this does not go below 1.
            PageNo -= 1;
            DataBind();
        }
        /// <summary>
        /// 下一页
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Next is disabled on the last page; Bind corrects PageNo if the page count shrinks.
            PageNo += 1;
            DataBind();
        }
        /// <summary>
        /// 跳转页号
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            // Nothing happens when no entry is selected.
            if (cbPageNo.SelectedValue != null)
            {
                string GoPageNo = cbPageNo.SelectedValue.ToString();
                if (Common.IsNumberic(GoPageNo))
                {
                    // The value comes from the drop-down list, so it is always a listed page
                    // number.
                    PageNo = int.Parse(GoPageNo);
                    DataBind();
                }
            }
        }
        #endregion
    }
}
