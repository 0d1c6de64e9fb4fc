/*
 * Lists piglet records from the SRBreeder service one page at a time, filtered by SQL-style where
 * fragments. Load sets the base filter and inserts a tick-box column, then DataBind starts a
 * BackgroundWorker. On the worker thread, GetData fills PageCount, RecordCount and Ds. On the UI
 * thread, Bind then fills the page list, enables the paging buttons and shapes the grid. WhereStr
 * holds the base filter and WhereStr2 the filter actually sent. Toolbar actions, paging buttons
 * and the two in-field/out-field tick boxes change PageNo or WhereStr2 and then call DataBind
 * again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.Base;

namespace PigFarm2
{
    public partial class frmBreeder2 : frmBase
    {
        //仔猪管理

        private SystemPlus myPlus;
        /// <summary>
        /// Written by GetData on the worker thread and read by Bind and the edit case; the print
        /// case replaces it with a larger result set.
        /// </summary>
        private DataSet Ds = null;//数据
        /// <summary>
        /// Set by GetData from the service using PageSize; Bind uses it to build the page list,
        /// clamp PageNo and enable the buttons.
        /// </summary>
        private int PageCount;//总页数
        private int RecordCount;//记录数
        /// <summary>
        /// Holds the Authority rows that match a permission URL; an empty result means the toolbar
        /// action is refused.
        /// </summary>
        private DataRow[] test;//测试权限
        #region Property
        /// <summary>
        /// 最终的Where语句
        /// </summary>
        private string _WhereStr;//总语句
        /// <summary>
        /// Base filter fragment, each condition starting with " and "; toolbar actions copy it into
        /// WhereStr2 to drop any tick-box condition.
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }
        /// <summary>
        /// 高级查询时中间过去的Where语句
        /// </summary>
        private string _WhereStr2;//高级查询时中间过去的Where语句
        /// <summary>
        /// The filter actually passed to every service call; the tick-box handlers build it from
        /// WhereStr plus one IsOut condition.
        /// </summary>
        public string WhereStr2
        {
            get { return _WhereStr2; }
            set { _WhereStr2 = value; }
        }
        /// <summary>
        /// 当前页面
        /// </summary>
        private int _PageNo;
        /// <summary>
        /// One-based page passed to getBreederTable; Bind pulls it back to PageCount when it runs
        /// past the last page.
        /// </summary>
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }
        #endregion
        
        /// <summary>
        /// Rows per page, sent to GetPageCount and getBreederTable and shown in the record label.
        /// </summary>
        private int PageSize = 500;
        /// <summary>
        /// A new worker replaces this on every DataBind; GetData reports progress through this
        /// field, so it always refers to the newest worker.
        /// </summary>
        private BackgroundWorker worker = null;

        /// <summary>
        /// Leaves myPlus unset, while every data call reads myPlus, so only the other constructor
        /// supplies what loading needs.
        /// </summary>
        public frmBreeder2()
        {
            InitializeComponent();
        }
        public frmBreeder2(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            ToolbarButtonClick += new EventHandler(ToolbarButton_Click);//注册快捷菜单按钮的事件

            InitializeComponent();

            // Start on the first page with an empty base filter; Load overwrites the filter before
            // the first fetch.
            PageNo = 1;
            WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
        }
        #region  加载数据
        /// <summary>
        /// The tick-box column is inserted before binding, so it stays at index 0 and bound columns
        /// follow; the delete case reads Cells[0] as the tick and Cells[1] as the id.
        /// </summary>
        private void frmBreeder2_Load(object sender, EventArgs e)
        {
            //所有的仔猪
            WhereStr = " and DraneraCodd_OnlineStatus = '0'";
            WhereStr2 = WhereStr;
            #region 设置表格
            //设置第一列为“选择”
            DataGridViewCheckBoxColumn dgvcb = new DataGridViewCheckBoxColumn();
            dgvcb.Name = "选择";
            dataGridView1.Columns.Insert(0, dgvcb);
            //读取并绑定数据
            DataBind();
            #endregion

        }
        /// <summary>
        /// 读取并绑定数据
        /// </summary>
        private void DataBind()
        {
            // The control box stays hidden while a load runs; Bind shows it again at its end or in
            // its error branch.
            this.ControlBox = false;//关闭控制栏
            // The progress form receives progress reports and the completion event from the worker
            // wired below.
            ProgressForm pf = new ProgressForm(); pf.Show();
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true; //支持停止
            worker.DoWork += new DoWorkEventHandler(GetData);//GetData方法要执行的线程逻辑放在这里
            worker.ProgressChanged += new ProgressChangedEventHandler(pf.OnProgressChanged);
            // Bind is added before pf.OnProcessCompleted, so the grid is updated before the
            // progress form is told the work ended.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pf.OnProcessCompleted);//加载完之后关闭等待动画
            // The "" argument reaches GetData as e.Argument and is not read there.
            worker.RunWorkerAsync("");//开始线程

        }

        /// <summary>
        /// Runs on the worker thread: two count calls and one page fetch, all with WhereStr2 and
        /// PageNo as they are when it runs. Results go into fields, not e.Result, and Bind reads
        /// them afterwards.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            #region SBreeder
            SRBreeder.SBreederClient proxyBreeder = new PigFarm2.SRBreeder.SBreederClient();
            try
            {
            #region 总结
            //总页数
            PageCount = proxyBreeder.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr2, PageSize);
            //总记录数
            RecordCount = proxyBreeder.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr2);
            // Reports 20% once both counts are known, then pauses the worker thread for 500 ms;
            // the UI thread stays free.
            worker.ReportProgress(20, "");
            System.Threading.Thread.Sleep(500);
            #endregion
            #region 数据
            //根据当前页返回对应结果集
            Ds = proxyBreeder.getBreederTable(myPlus.CorpID, myPlus.DeptID, WhereStr2, PageSize, PageNo);
            // The proxy is closed only on success; on failure it is aborted and the exception
            // rethrown, so Bind receives it in e.Error.
            proxyBreeder.Close();
            }
            catch
            {
                proxyBreeder.Abort();
                throw;
            }
            // Reports 100%, then the worker sleeps 1500 ms, which adds to every load before Bind
            // runs.
            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
            #endregion
            #endregion
        }

        /// <summary>
        /// Runs on the UI thread after GetData finishes, so it may touch controls directly.
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure, only a message is shown; the grid keeps the previous page's data and the
            // control box comes back.
            if (e.Error != null)//异常情况
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.ControlBox = true;
                return;
            }

            if (e.Cancelled)//手动取消
            {
                return;
            }
            #region 信息
            //下拉列表
            ArrayList arrList = new ArrayList();
            // One entry per page: with PageCount 3, the list shows "第1页", "第2页", "第3页" with values
            // "1", "2", "3". With zero pages the list is empty and nothing is selected.
            for (int i = 0; i < PageCount; i++)
            {
                arrList.Add(new System.Collections.DictionaryEntry(("第" + (i + 1).ToString() + "页"), (i + 1).ToString()));
            }
            cbPageNo.DataSource = arrList;
            // "key" and "value" bind to DictionaryEntry.Key and DictionaryEntry.Value.
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            if (arrList.Count > 0)
            {
                cbPageNo.SelectedIndex = 0;
            }
            #region 速度
            //限制跳转的页数
            if (PageNo > PageCount)
            {
                PageNo = PageCount;
                DataBind();
                return;
            }
            // Moves the list selection from the first entry to the entry whose value matches the
            // current page.
            cbPageNo.SelectedValue = PageNo.ToString();//绑定的时候设置控件到当前页为第一页
            //根据当前页设置“上一页”和“下一页”是否可用
            if (PageNo == 1)
            {
                // On page 1 "Previous" is disabled and on the last page "Next" is disabled; with a
                // single page both are.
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
            #endregion
            //显示记录总数
            txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";

            #endregion

            // Each column name below must exist in this table, because the grid's column indexer
            // returns null for an unknown name and the following property access then throws.
            dataGridView1.DataSource = Ds.Tables[0];
            //隐藏列
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;

            dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
            dataGridView1.Columns["DraneraCodd_Sex"].Visible = false;
            dataGridView1.Columns["Sex"].Visible = false;
            dataGridView1.Columns["PigstyID"].Visible = false;

            dataGridView1.Columns["FatherEarNumber"].HeaderText = "父耳号";
            dataGridView1.Columns["MatherEarNumber"].HeaderText = "母耳号";
            dataGridView1.Columns["DraneraCodu_Variety"].Visible = false;
            dataGridView1.Columns["Variety"].HeaderText = "品种";
            dataGridView1.Columns["DraneraCodu_Source"].Visible = false;
            dataGridView1.Columns["Source"].HeaderText = "来源";

            dataGridView1.Columns["Birthday"].HeaderText = "出生日期";
            dataGridView1.Columns["BirthWeight"].HeaderText = "出生重量";
            dataGridView1.Columns["WeanWeight"].HeaderText = "断奶重量";
            dataGridView1.Columns["IncomeDate"].HeaderText = "进场日期";
            dataGridView1.Columns["IncomeDays"].HeaderText = "进场日龄";

            dataGridView1.Columns["DraneraCodu_InbreedDegree"].Visible = false;
            dataGridView1.Columns["InbreedDegree"].HeaderText = "近交程度";
            dataGridView1.Columns["DraneraCodu_Rating"].Visible = false;
            dataGridView1.Columns["Rating"].HeaderText = "等级评定";

            dataGridView1.Columns["DraneraCodd_IsOut"].Visible = false;
            dataGridView1.Columns["IsOut"].HeaderText = "在栏状态";
            dataGridView1.Columns["OutDate"].HeaderText = "淘汰日期";
            dataGridView1.Columns["Remark"].HeaderText = "备注";

            // These breeding-history columns come with the table but are hidden in this piglet
            // view.
            dataGridView1.Columns["WorkDays"].Visible = false;
            dataGridView1.Columns["NotWorkDays"].Visible = false;
            dataGridView1.Columns["WeanTimes"].Visible = false;
            dataGridView1.Columns["BirthIntervalDays"].Visible = false;
            dataGridView1.Columns["LastMatingTime"].Visible = false;

            dataGridView1.Columns["LastMatingCheckTime"].Visible = false;
            dataGridView1.Columns["LastBackLoveTime"].Visible = false;
            dataGridView1.Columns["LastNonpregnantTime"].Visible = false;
            dataGridView1.Columns["LastAbortionTime"].Visible = false;
            dataGridView1.Columns["LastBirthTime"].Visible = false;
            dataGridView1.Columns["LastWeanTime"].Visible = false;
            dataGridView1.Columns["NowWeight"].Visible = false;
            dataGridView1.Columns["LeftTeatNumber"].Visible = false;
            dataGridView1.Columns["RightTeatNumber"].Visible = false;
            dataGridView1.Columns["MatingTimes"].Visible = false;

            dataGridView1.Columns["ConceptionTimes"].Visible = false;
            dataGridView1.Columns["BackloveTimes"].Visible = false;
            dataGridView1.Columns["NonpregnantTimes"].Visible = false;
            dataGridView1.Columns["AbortionTimes"].Visible = false;
            dataGridView1.Columns["BirthTimes"].Visible = false;
            dataGridView1.Columns["DraneraCodd_OnlineStatus"].Visible = false;
            dataGridView1.Columns["OnlineStatus"].Visible = false;
            dataGridView1.Columns["DraneraCodd_SowStatus"].Visible = false;
            dataGridView1.Columns["SowStatus"].Visible = false;
            dataGridView1.Columns["MilkPerformance"].Visible = false;

            // Pedigree and path columns are hidden as well.
            dataGridView1.Columns["Piggys"].Visible = false;
            dataGridView1.Columns["ff"].Visible = false;
            dataGridView1.Columns["fm"].Visible = false;
            dataGridView1.Columns["mf"].Visible = false;
            dataGridView1.Columns["mm"].Visible = false;
            dataGridView1.Columns["fff"].Visible = false;
            dataGridView1.Columns["ffm"].Visible = false;
            dataGridView1.Columns["fmf"].Visible = false;
            dataGridView1.Columns["fmm"].Visible = false;
            dataGridView1.Columns["mff"].Visible = false;
            dataGridView1.Columns["mfm"].Visible = false;
            dataGridView1.Columns["mmf"].Visible = false;
            dataGridView1.Columns["mmm"].Visible = false;
            dataGridView1.Columns["parentpath"].Visible = false;

            //恢复控制杠
            this.ControlBox = true;
        }
        #endregion

        /// <summary>
        /// Dispatches on the Name of the toolbar button that raised the event. Each editing action
        /// first checks myPlus.Authority for its own permission URL.
        /// </summary>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            ToolStripButton tsb = (ToolStripButton)sender;
            switch (tsb.Name)
            {
                case "new":
                    #region 新建
                    //权限
                    test = myPlus.Authority.Select(" URL = 'AddBreeder2'");
                    if (test.Length == 0 || test == null)
                    {

                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    //新建
                    System.Data.DataRow[] dr = null;
                    // Passes a null row array, where the edit case passes the selected row.
                    EditBreeder2 ad = new EditBreeder2(this, myPlus, dr);
                    ad.StartPosition = FormStartPosition.CenterScreen;
                    ad.ShowDialog(this);
                    //刷新
                    WhereStr2 = WhereStr;
                    DataBind();
                    break;
                    #endregion
                case "edit":
                    #region 编辑
                    //权限
                    test = myPlus.Authority.Select(" URL = 'EditBreeder2'");
                    if (test.Length == 0 || test == null)
                    {

                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    //编辑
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
                        MessageBox.Show("请选择仔猪", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }

                    DataTable dtc = Ds.Tables[0];
                    // Looks the row up in Ds, which holds the page shown in the grid, so the
                    // selected ID is found there.
                    DataRow[] drc = dtc.Select("ID=" + id);
                    EditBreeder2 ed = new EditBreeder2(this, myPlus, drc);
                    ed.StartPosition = FormStartPosition.CenterScreen;
                    ed.ShowDialog(this);
                    //刷新
                    DataBind();
                    break;
                    #endregion
                case "del":
                    #region 删除
                    //权限
                    test = myPlus.Authority.Select(" URL = 'DelBreeder2'");
                    if (test.Length == 0 || test == null)
                    {

                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    //删除
                    string ids = "";
                    if (dataGridView1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            if (dataGridView1.Rows[i].Cells[0].Value != null)
                            {
                                // The tick cell's value is compared in its string form "True".
                                if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")//选择被选中
                                {
                                    ids += dataGridView1.Rows[i].Cells[1].Value.ToString() + ",";
                                }
                            }
                        }
                        if (ids.Length > 0)
                        {
                            ids = ids.Substring(0, ids.Length - 1);
                        }
                    }

                    if (ids == "")
                    {
                        MessageBox.Show("请选择耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }

                    // Only OK sends the delete; Cancel skips it and still falls through to the
                    // reload below.
                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        PigFarm2.SRBreeder.SBreederClient proxy = new SRBreeder.SBreederClient();
                        // The service returns a count, and a positive value is reported as related
                        // data blocking the delete; that break also skips the reload.
                        int count = proxy.Delete(myPlus.CorpID, myPlus.DeptID, "and ID in ( " + ids.ToString() + ")");
                        proxy.Close();
                        if (count > 0)
                        {
                            MessageBox.Show("有关联数据，不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                    }
                    //刷新
                    WhereStr2 = WhereStr;
                    DataBind();
                    break;
                    #endregion
                case "print":
                    #region 打印
                    // Fetches page 1 with a page size of 10000 under the current filter and
                    // replaces Ds, while the grid stays bound to the table it already has.
                    PigFarm2.SRBreeder.SBreederClient proxyBreeder = new PigFarm2.SRBreeder.SBreederClient();
                    Ds = proxyBreeder.getBreederTable(myPlus.CorpID, myPlus.DeptID, WhereStr2, Convert.ToInt32(10000), 1);
                    proxyBreeder.Close();

                    // Maps column names to report headers, matching the columns the grid leaves
                    // visible.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("EarNumber", "耳号");
                    dic.Add("FatherEarNumber", "父耳号");
                    dic.Add("MatherEarNumber", "母耳号");
                    dic.Add("Variety", "品种");
                    dic.Add("Source", "来源");
                    dic.Add("Birthday", "出生日期");
                    dic.Add("BirthWeight", "出生重量");
                    dic.Add("WeanWeight", "断奶重量");
                    dic.Add("IncomeDate", "进场日期");
                    dic.Add("IncomeDays", "进场日龄");
                    dic.Add("InbreedDegree", "近交程度");
                    dic.Add("Rating", "等级评定");
                    dic.Add("IsOut", "在栏状态");
                    dic.Add("Remark", "备注");

                    Report_Sample rpt = new Report_Sample(Ds, "仔猪资料信息报表", dic);
                    rpt.ShowDialog(this);
                    break;
                    #endregion
                // The position of the default label does not matter in a C# switch, so "find"
                // below is still reached.
                default:
                    break;
                case "find":
                    // The search dialog gets this form as Owner. After it closes, WhereStr is
                    // copied into WhereStr2 and paging restarts at page 1.
                    SearchBreeder2 searchBreeder2 = new SearchBreeder2(myPlus);
                    searchBreeder2.Owner = this;
                    searchBreeder2.StartPosition = FormStartPosition.CenterScreen;
                    searchBreeder2.ShowDialog();
                    WhereStr2 = WhereStr;
                    PageNo = 1;
                    DataBind();
                    break;
            }
        }

        /// <summary>
        /// Bind disables this button on page 1, so the new page normally stays at least 1.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            PageNo = PageNo - 1;
            DataBind();
        }

        /// <summary>
        /// Bind disables this button on the last page, and also pulls any overshoot back to
        /// PageCount.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo = PageNo + 1;
            DataBind();
        }

        /// <summary>
        /// Reads the selected entry's value string and loads that page only if it parses as a
        /// number.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string strPageNo = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(strPageNo))
                {
                    PageNo = int.Parse(strPageNo);
                    DataBind();
                }
            }
        }

        #region Search


        /// <summary>
        /// Checking one box unchecks the other, which raises that box's own handler. For example,
        /// checking "in field" while "out field" is on starts one load from the other handler and a
        /// second load here, both with the IsOut '0' filter. PageNo is not reset.
        /// </summary>
        private void cbIsOut1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIsOut1.Checked == true) cbIsOut0.Checked = false;
            string where = WhereStr;
            if (cbIsOut1.Checked == true)
            {
                where += " and DraneraCodd_IsOut='0' ";
            }
            if (cbIsOut0.Checked == true)
            {
                where += " and DraneraCodd_IsOut='1' ";
            }
            this.WhereStr2 = where;
            DataBind();
        }

        /// <summary>
        /// Mirrors the handler above with the two boxes swapped; when neither box is checked,
        /// WhereStr2 is just WhereStr.
        /// </summary>
        private void cbIsOut0_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIsOut0.Checked == true) cbIsOut1.Checked = false;
            string where = WhereStr;
            if (cbIsOut1.Checked == true)
            {
                where += " and DraneraCodd_IsOut='0' ";
            }
            if (cbIsOut0.Checked == true)
            {
                where += " and DraneraCodd_IsOut='1' ";
            }
            this.WhereStr2 = where;
            DataBind();
        }



        #endregion

    }
}
