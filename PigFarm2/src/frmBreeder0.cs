/*
 * Shows a paged grid of sows held by a breeder service, with add, edit, search, delete, print and
 * two per-sow report actions. All loading goes through DataBind, which starts a BackgroundWorker:
 * GetData runs on the worker thread and fills the shared fields PageCount, RecordCount and Ds from
 * the service, then Bind runs on completion and pushes those fields into the page combo, the
 * paging buttons, the count label and the grid. Every action that changes the filter (WhereStr) or
 * the page (PageNo) sets that state first and then calls DataBind, so the fetch always uses the
 * values current at the moment the worker starts. The report buttons work only on rows ticked in
 * the checkbox column that Load inserts at index 0.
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
    /// <summary>
    /// 母猪管理
    /// </summary>
    public partial class frmBreeder0 : PigFarm2.Base.frmBase
    {
        /// <summary>
        /// Supplies CorpID, DeptID and the Authority table used in every service call and
        /// permission check; it stays null when the parameterless constructor is used.
        /// </summary>
        private SystemPlus myPlus;         // 登录系统平台后统一存放登录人信息的类
        /// <summary>
        /// Written by GetData on the worker thread and by the print action; Bind, edit and both
        /// report buttons read Tables[0] from it.
        /// </summary>
        private DataSet Ds;                // 数据集
        /// <summary>
        /// Set by GetData from the service for the current WhereStr and PageSize; Bind uses it to
        /// build the page list and clamp PageNo.
        /// </summary>
        private int PageCount;             // 总页数
        private int RecordCount;           // 总记录数
        /// <summary>
        /// Holds the rows of the Authority table whose URL matches the action; an empty result
        /// means the user may not perform it.
        /// </summary>
        private DataRow[] test;            // 实现对权限表的查询
        /// <summary>
        /// SQL fragment appended to the service query; each clause starts with " and ", so an empty
        /// string means no extra filter.
        /// </summary>
        private string _WhereStr;          // 后台数据库查询语句
        private int _PageNo;               // 当前第几页
        /// <summary>
        /// Passed to the service both for counting pages and for fetching one page, so both results
        /// agree on page size.
        /// </summary>
        private int PageSize = 500;        // 每页的记录数

        public frmBreeder0()
        {
            // Leaves myPlus null, so any data load from a form built this way has no login
            // context.
            InitializeComponent();
        }

        /// <summary>
        /// 在父页面new (完成主页面与子页面的数值传递)
        /// </summary>
        /// <param name="_myPlus"></param>
        public frmBreeder0(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            // Subscribed before InitializeComponent, so toolbar clicks raised by the base form
            // reach ToolbarButton_Click from the first moment.
            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();
            // Starts on page 1 with no filter; Load replaces the filter before the first fetch.
            this.PageNo = 1;
            this.WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// 后台数据库查询语句
        /// </summary>
        public string WhereStr
        {
            // Read by GetData on the worker thread, so it must not change while a fetch is
            // running.
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }
        /// <summary>
        /// 当前第几页
        /// </summary>
        public int PageNo
        {
            // One-based page index; Bind may lower it to PageCount after a fetch.
            get { return _PageNo; }
            set { _PageNo = value; }
        }

        /// <summary>
        /// Replaced with a new instance on each DataBind call; GetData reports progress through
        /// whichever instance is current.
        /// </summary>
        private System.ComponentModel.BackgroundWorker worker = null;

        private void frmBreeder0_Load(object sender, EventArgs e)
        {
            // Default view: only records with sex code '0' and online status '1'.
            WhereStr = " and DraneraCodd_Sex = '0'" +
                      " and DraneraCodd_OnlineStatus = '1' ";
            // The unbound checkbox column sits at index 0, so every later Cells[0] test reads the
            // tick and data columns start at index 1.
            DataGridViewCheckBoxColumn aCheckCol = new DataGridViewCheckBoxColumn();
            aCheckCol.Name = "选择";
            dataGridView1.Columns.Insert(0, aCheckCol);

            DataBind();
        }


        /// <summary>
        /// 数据绑定
        /// </summary>
        private void DataBind()
        {
            //禁用关闭按钮，防止在未处理完毕时候关闭程序
            this.ControlBox = false;
            // The progress form is shown before the worker starts and is tied to it only through
            // the ProgressChanged and RunWorkerCompleted handlers below.
            ProgressForm pf = new ProgressForm();
            pf.Show();
            worker = new System.ComponentModel.BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(pf.OnProgressChanged);
            // Bind is added before the progress form's completion handler, so the grid is filled
            // before the progress form handles completion.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pf.OnProcessCompleted);
            // The argument is not read by GetData; all inputs come from the form's fields.
            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// 后台数据库获取数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so it must not touch controls; results go only into
            // fields that Bind reads afterwards.
            PigFarm2.SRBreeder.SBreederClient aa = new PigFarm2.SRBreeder.SBreederClient();
            // Page count and record count are fetched with the same WhereStr as the page itself,
            // so the label and the page list match the data.
            PageCount = aa.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
            RecordCount = aa.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
            // Progress 20 after the counts and 100 after the page; the sleeps hold each step
            // visible on the progress form.
            worker.ReportProgress(20, "");
            System.Threading.Thread.Sleep(500);
            // Fetches only the rows of page PageNo of size PageSize for the current corporation
            // and department.
            Ds = aa.getBreederTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
            aa.Close();
            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }

        /// <summary>
        /// 给控件绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any exception thrown in GetData surfaces here as e.Error; the close box is restored
            // and the grid keeps its old data.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.ControlBox = true;
                return;
            }
            if (e.Cancelled)
            {
                return;
            }
            //页码下拉框
            System.Collections.ArrayList array = new ArrayList();
            // One entry per page, e.g. PageCount 3 gives display texts 第1页, 第2页, 第3页 with string
            // values "1", "2", "3".
            for (int i = 0; i < PageCount; i++)
            {
                array.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            this.cbPageNo.DataSource = array;
            // DisplayMember and ValueMember refer to the Key and Value properties of each
            // DictionaryEntry.
            this.cbPageNo.DisplayMember = "key";
            this.cbPageNo.ValueMember = "value";
            if (array.Count > 0)
            {
                cbPageNo.SelectedIndex = 0;
            }
            // Keeps PageNo inside the range, e.g. PageNo 5 with PageCount 3 becomes 3; with
            // PageCount 0 PageNo is left as is.
            if (PageNo > PageCount && PageCount > 0)
            {
                PageNo = PageCount;
            }
            // Compared with the string values stored in the list, so the page number must be
            // converted to text to select the right entry.
            cbPageNo.SelectedValue = PageNo.ToString();

            // Example: PageNo 1 of 3 disables Previous and enables Next; PageNo 3 of 3 enables
            // Previous and disables Next; PageCount 0 disables Previous and leaves Next enabled
            // because 1 differs from 0.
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

            // After binding, every column named below must exist in Tables[0]; a missing name
            // makes Columns[...] return null and the property set throw.
            this.dataGridView1.DataSource = Ds.Tables[0];

            this.dataGridView1.Columns["ID"].Visible = false;
            this.dataGridView1.Columns["UserID"].Visible = false;
            this.dataGridView1.Columns["InsertTime"].Visible = false;
            this.dataGridView1.Columns["CorpID"].Visible = false;
            this.dataGridView1.Columns["DeptID"].Visible = false;
            this.dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
            this.dataGridView1.Columns["DraneraCodd_Sex"].Visible = false;
            this.dataGridView1.Columns["Sex"].Visible = false;
            this.dataGridView1.Columns["PigstyID"].Visible = false;
            this.dataGridView1.Columns["FatherEarNumber"].HeaderText = "父耳号";
            this.dataGridView1.Columns["MatherEarNumber"].HeaderText = "母耳号";
            this.dataGridView1.Columns["DraneraCodu_Variety"].Visible = false;
            this.dataGridView1.Columns["Variety"].HeaderText = "品种";
            this.dataGridView1.Columns["DraneraCodu_Source"].Visible = false;
            this.dataGridView1.Columns["Source"].HeaderText = "来源";
            this.dataGridView1.Columns["Birthday"].HeaderText = "出生日期";
            this.dataGridView1.Columns["BirthWeight"].HeaderText = "出生重量";
            this.dataGridView1.Columns["WeanWeight"].HeaderText = "断奶重量";
            this.dataGridView1.Columns["IncomeDate"].HeaderText = "进场日期";
            this.dataGridView1.Columns["IncomeDays"].HeaderText = "进场日龄";
            this.dataGridView1.Columns["DraneraCodu_InbreedDegree"].Visible = false;
            this.dataGridView1.Columns["InbreedDegree"].Visible = false;
            this.dataGridView1.Columns["DraneraCodu_Rating"].Visible = false;
            this.dataGridView1.Columns["Rating"].Visible = false;
            this.dataGridView1.Columns["DraneraCodd_IsOut"].Visible = false;
            this.dataGridView1.Columns["IsOut"].HeaderText = "在栏状态";
            this.dataGridView1.Columns["OutDate"].Visible = false;
            this.dataGridView1.Columns["Remark"].HeaderText = "备注";
            this.dataGridView1.Columns["LeftTeatNumber"].HeaderText = "左奶头数";
            this.dataGridView1.Columns["RightTeatNumber"].HeaderText = "右奶头数";
            this.dataGridView1.Columns["MatingTimes"].Visible = false;
            this.dataGridView1.Columns["ConceptionTimes"].Visible = false;
            this.dataGridView1.Columns["BackloveTimes"].Visible = false;
            this.dataGridView1.Columns["NonpregnantTimes"].Visible = false;
            this.dataGridView1.Columns["AbortionTimes"].Visible = false;
            this.dataGridView1.Columns["BirthTimes"].HeaderText = "胎次";
            this.dataGridView1.Columns["DraneraCodd_OnlineStatus"].Visible = false;
            this.dataGridView1.Columns["OnlineStatus"].Visible = false;
            this.dataGridView1.Columns["DraneraCodd_SowStatus"].Visible = false;
            this.dataGridView1.Columns["SowStatus"].Visible = false;
            this.dataGridView1.Columns["MilkPerformance"].Visible = false;
            this.dataGridView1.Columns["Piggys"].HeaderText = "总产仔数";
            this.dataGridView1.Columns["ff"].Visible = false;
            this.dataGridView1.Columns["fm"].Visible = false;
            this.dataGridView1.Columns["mf"].Visible = false;
            this.dataGridView1.Columns["mm"].Visible = false;
            this.dataGridView1.Columns["fff"].Visible = false;
            this.dataGridView1.Columns["ffm"].Visible = false;
            this.dataGridView1.Columns["fmf"].Visible = false;
            this.dataGridView1.Columns["fmm"].Visible = false;
            this.dataGridView1.Columns["mff"].Visible = false;
            this.dataGridView1.Columns["mfm"].Visible = false;
            this.dataGridView1.Columns["mmf"].Visible = false;
            this.dataGridView1.Columns["mmm"].Visible = false;
            this.dataGridView1.Columns["parentpath"].Visible = false;
            this.dataGridView1.Columns["WorkDays"].Visible = false;
            this.dataGridView1.Columns["NotWorkDays"].Visible = false;
            this.dataGridView1.Columns["WeanTimes"].Visible = false;
            this.dataGridView1.Columns["BirthIntervalDays"].Visible = false;

            // Restored only after the grid is bound, so the window cannot be closed while a fetch
            // is in progress.
            this.ControlBox = true;
        }

        /// <summary>
        /// 工具栏按钮触发，添加、修改、查询、删除、打印功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            // Assumes the sender is a ToolStripButton; the switch uses its Name to choose the
            // action.
            ToolStripButton eb = (ToolStripButton)sender;
            switch (eb.Name)
            {
                case "new":
                    // Each guarded action looks up its own URL in the Authority table and stops
                    // with a message if no row matches.
                    test = myPlus.Authority.Select(" URL = 'AddBreeder0'");
                    if (test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    DataRow[] dr = null;
                    // A null row array opens the editor for a new record; afterwards the list is
                    // reloaded whatever the dialog result.
                    EditBreeder0 edit = new EditBreeder0(this, myPlus, dr);
                    edit.StartPosition = FormStartPosition.CenterScreen;
                    edit.ShowDialog(this);
                    DataBind();
                    break;
                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditBreeder0'");
                    if (test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // Stays 0 unless the current row has a non-empty ID cell, so 0 means nothing
                    // usable is selected.
                    int ed = 0;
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
                                        ed = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (ed == 0)
                    {
                        MessageBox.Show("请选择种猪", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    DataTable dt = Ds.Tables[0];
                    // Looks the row up in the current page's table by ID and passes the matching
                    // rows to the editor as the item to change.
                    DataRow[] foundRow = dt.Select("ID=" + ed);
                    //带编辑项
                    edit = new EditBreeder0(this, myPlus, foundRow);
                    edit.StartPosition = FormStartPosition.CenterScreen;
                    edit.ShowDialog(this);
                    DataBind();
                    break;
                case "find":
                    // The search dialog gets this form as owner; after it closes the list restarts
                    // at page 1 with whatever WhereStr then holds.
                    SearchBreeder0 search = new SearchBreeder0(myPlus);
                    search.Owner = this;
                    search.StartPosition = FormStartPosition.CenterScreen;
                    search.ShowDialog();
                    PageNo = 1;
                    DataBind();
                    break;
                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelBreeder0'");
                    if (test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // Holds the service's Delete result; any positive value is treated as a
                    // refusal because of related data.
                    int deline = 0;
                    string Earnumber = "";
                    if (dataGridView1.Rows.Count > 0)
                    {
                        // Joins the second-column value of each ticked row, e.g. ticked rows
                        // holding 12 and 15 give "12,15" after the trailing comma is cut.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            if (dataGridView1.Rows[i].Cells[0].Value != null)
                            {
                                if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                                {
                                    Earnumber = Earnumber + dataGridView1.Rows[i].Cells[1].Value.ToString() + ",";
                                }
                            }
                        }
                        if (Earnumber.Length > 0)
                        {
                            Earnumber = Earnumber.Substring(0, Earnumber.Length - 1);
                        }
                    }
                    if (Earnumber == "")
                    {
                        MessageBox.Show("请选择耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (MessageBox.Show("删除该记录的同时删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        PigFarm2.SRBreeder.SBreederClient aa = new PigFarm2.SRBreeder.SBreederClient();
                        // The joined values are placed in an ID IN list, e.g. "and ID in (
                        // 12,15)".
                        deline = aa.Delete(myPlus.CorpID, myPlus.DeptID, "and ID in ( " + Earnumber.ToString() + ")");
                        aa.Close();
                        // On a positive result the method returns without reloading, so the grid
                        // still shows the ticked rows.
                        if (deline > 0)
                        {
                            MessageBox.Show("有关联数据，不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    // Reached after a successful delete and also when the user cancels the
                    // confirmation, so both cases reload the current page.
                    DataBind();
                    break;
                case "print":
                    PigFarm2.SRBreeder.SBreederClient ab = new PigFarm2.SRBreeder.SBreederClient();
                    // Runs on the UI thread and replaces Ds with up to 10000 rows of page 1 for
                    // the current filter, so edit and the report buttons then work on this larger
                    // table until the next DataBind.
                    Ds = ab.getBreederTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    ab.Close();
                    // Maps the table's column names to the report's column headers.
                    Dictionary<string, string> name = new Dictionary<string, string>();
                    name.Add("EarNumber", "耳号");
                    name.Add("FatherEarNumber", "父耳号");
                    name.Add("MatherEarNumber", "母耳号");
                    name.Add("Variety", "品种");
                    name.Add("Source", "来源");
                    name.Add("Birthday", "出生日期");
                    name.Add("BirthWeight", "出生重量");
                    name.Add("WeanWeight", "断奶重量");
                    name.Add("IncomeDate", "进场日期");
                    name.Add("IncomeDays", "进场日龄");
                    name.Add("BirthTimes", "胎次");
                    name.Add("piggys", "总产仔数");
                    name.Add("IsOut", "在栏状态");
                    name.Add("Remark", "备注");
                    name.Add("LeftTeatNumber", "左奶头数");
                    name.Add("RightTeatNumber", "右奶头数");

                    Report_Sample form1 = new Report_Sample(Ds, "母猪资料信息报表", name);
                    form1.Show();
                    break;
            }
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPre_Click(object sender, EventArgs e)
        {
            // No bounds check here; Bind disables the Previous button on page 1, which keeps
            // PageNo from going below 1 through this path.
            PageNo -= 1;
            this.DataBind();
        }
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Relies on Bind disabling Next on the last page to keep PageNo within PageCount.
            PageNo += 1;
            this.DataBind();
        }
        /// <summary>
        /// 下拉框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            // Only loads when the selected value is numeric text; the values Bind stores are
            // always page numbers.
            if (cbPageNo.SelectedValue != null)
            {
                string pg = cbPageNo.SelectedValue.ToString();
                if (Common.IsNumberic(pg))
                {
                    PageNo = int.Parse(pg);
                    this.DataBind();
                }
            }

        }

        /// <summary>
        /// The two checkboxes act as a pair of which at most one is ticked; setting the other's
        /// Checked raises its handler too.
        /// </summary>
        private void cbIsOut1_CheckedChanged(object sender, EventArgs e)
        {
            // Reached when cbIsOut0's handler unticks this box; returning here avoids a second
            // filter change and a second load.
            if (cbIsOut1.Checked == false && cbIsOut0.Checked == true)
            {
                return;
            }
            if (cbIsOut1.Checked == true)
            {
                cbIsOut0.Checked = false;
            }
            if (cbIsOut0.Checked == true)
            {
                cbIsOut1.Checked = false;
            }
            // With neither box ticked the default sex and online filter is used; with one ticked
            // the string starts empty and the branch below adds the full filter.
            string ws = cbIsOut1.Checked || cbIsOut0.Checked ? "" : " and DraneraCodd_Sex = '0' and DraneraCodd_OnlineStatus = '1' ";
            if (cbIsOut1.Checked == true)
            {
                // Example: ticking this box gives " and DraneraCodd_IsOut='0' and DraneraCodd_Sex
                // = '0'  and DraneraCodd_OnlineStatus = '1'".
                ws += " and DraneraCodd_IsOut='0'" +
                      " and DraneraCodd_Sex = '0' " +
                      " and DraneraCodd_OnlineStatus = '1'";
            }
            if (cbIsOut0.Checked == true)
            {
                ws += " and DraneraCodd_IsOut='1'" +
                      " and DraneraCodd_Sex = '0' " +
                      " and DraneraCodd_OnlineStatus = '1'";

            }
            // The filter is replaced but PageNo is kept; Bind lowers it if the new result has
            // fewer pages.
            WhereStr = ws;
            DataBind();
        }

        private void cbIsOut0_CheckedChanged(object sender, EventArgs e)
        {
            // Reached when cbIsOut1's handler unticks this box, so only one of the two handlers
            // reloads the data.
            if (cbIsOut0.Checked == false && cbIsOut1.Checked == true)
            {
                return;
            }

            if (cbIsOut0.Checked == true)
            {
                cbIsOut1.Checked = false;
            }
            if (cbIsOut0.Checked == true)
            {
                cbIsOut1.Checked = false;
            }
            // Same rule as the other handler: empty start when a box is ticked, default filter
            // when neither is.
            string ws = cbIsOut1.Checked || cbIsOut0.Checked ? "" : " and DraneraCodd_Sex = '0' and DraneraCodd_OnlineStatus = '1' ";
            if (cbIsOut1.Checked == true)
            {
                ws += " and DraneraCodd_IsOut='0'" +
                      " and DraneraCodd_Sex = '0' " +
                      " and DraneraCodd_OnlineStatus = '1' ";
            }
            if (cbIsOut0.Checked == true)
            {
                // Example: ticking this box gives a filter for IsOut code '1' with the same sex
                // and online conditions.
                ws += " and DraneraCodd_IsOut='1'" +
                      " and DraneraCodd_Sex = '0' " +
                      " and DraneraCodd_OnlineStatus = '1'";

            }
            // Both handlers build identical filters for the same box states, so the grid shows the
            // same rows whichever box fired.
            WhereStr = ws;
            DataBind();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Builds a quoted SQL list from the seventh grid column of ticked rows, doubling
            // single quotes, e.g. A1 and B'2 give 'A1','B''2'.
            string wse = "";
            if (dataGridView1.Rows.Count > 0)
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells[0].Value != null)
                    {
                        if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                        {
                            wse = wse + "'" + dataGridView1.Rows[i].Cells[6].Value.ToString().Replace("'", "''") + "',";
                        }
                    }
                }
                if (wse.Length > 0)
                {
                    wse = wse.Substring(0, wse.Length - 1);
                }
            }
            if (wse == "")
            {
                MessageBox.Show("请选择耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            // The same list selects rows by EarNumber from the loaded table only, so rows on other
            // pages are not included.
            DataRow[] dr2 = Ds.Tables[0].Select("EarNumber in (" + wse + ")");
            DataTable t2 = new DataTable();
            // Clone copies the schema without rows, so each selected row's values are copied into
            // a new row of the same shape.
            t2 = Ds.Tables[0].Clone();
            foreach (DataRow dr in dr2)
            {
                DataRow dr3 = t2.NewRow();
                dr3.ItemArray = dr.ItemArray;
                t2.Rows.Add(dr3);
            }
            ds.Tables.Add(t2);

            // The birth service is filtered by SowEarNumber with the same quoted list, returning
            // up to 5000 rows of page 1.
            string WhereStr2 = " and SowEarNumber in (" + wse + ")";
            PigFarm2.SRBirth.SBirthClient cc = new PigFarm2.SRBirth.SBirthClient();
            DataSet ds2 = cc.getBirthTable(myPlus.CorpID, myPlus.DeptID, WhereStr2, 5000, 1);
            cc.Close();

            Breeder0Report1 aa = new Breeder0Report1(ds, ds2);
            // Reading Rows[0] needs at least one ticked value to match an EarNumber in the loaded
            // table.
            string mf = ds.Tables[0].Rows[0]["mf"].ToString();
            string mm = ds.Tables[0].Rows[0]["mm"].ToString();
            aa.Show();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Same selection as button1: ticked rows' seventh-column values, quoted with single
            // quotes doubled.
            string wse = "";
            if (dataGridView1.Rows.Count > 0)
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells[0].Value != null)
                    {
                        if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                        {
                            wse = wse + "'" + dataGridView1.Rows[i].Cells[6].Value.ToString().Replace("'", "''") + "',";
                        }
                    }
                }
                if (wse.Length > 0)
                {
                    wse = wse.Substring(0, wse.Length - 1);
                }
            }
            if (wse == "")
            {
                MessageBox.Show("请选择耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = new DataSet();
            // Copies the matching rows of the loaded table into a separate DataSet handed to the
            // report.
            DataRow[] dr2 = Ds.Tables[0].Select("EarNumber in (" + wse + ")");
            DataTable t2 = new DataTable();
            t2 = Ds.Tables[0].Clone();
            foreach (DataRow dr in dr2)
            {
                DataRow dr3 = t2.NewRow();
                dr3.ItemArray = dr.ItemArray;
                t2.Rows.Add(dr3);
            }
            ds.Tables.Add(t2);

            string WhereStr2 = "";
            if (wse != "")
            {
                WhereStr2 = " and EarNumber in (" + wse + ")";
            }
            // Vaccine consumption records are fetched by the same EarNumber list, up to 5000 rows
            // of page 1.
            PigFarm2.SRVaccineConsume.SVaccineConsumeClient cc = new PigFarm2.SRVaccineConsume.SVaccineConsumeClient();
            DataSet ds2 = cc.getVaccineConsumeTable(myPlus.CorpID, myPlus.DeptID, WhereStr2, 5000, 1);
            cc.Close();
            string wse2 = "";
            // Gathers father and mother ear numbers of every selected sow, skipping empty ones,
            // e.g. a sow with parents F1 and M1 adds 'F1','M1'; repeats are kept.
            for (int i = 0; i < t2.Rows.Count; i++)
            {
                string FatherEarNumber = t2.Rows[i]["FatherEarNumber"].ToString();
                if (FatherEarNumber != "")
                {
                    wse2 = wse2 + "'" + FatherEarNumber.Replace("'", "''") + "',";
                }
                string MatherEarNumber = t2.Rows[i]["MatherEarNumber"].ToString();
                if (MatherEarNumber != "")
                {
                    wse2 = wse2 + "'" + MatherEarNumber.Replace("'", "''") + "',";
                }
            }
            if (wse2 != "")
            {
                wse2 = wse2.Substring(0, wse2.Length - 1);
            }

            WhereStr2 = "";
            // When no selected sow has a parent recorded, WhereStr2 stays empty and the breeder
            // query below runs without an EarNumber filter.
            if (wse2 != "")
            {
                WhereStr2 = " and EarNumber in (" + wse2 + ")";
            }
            PigFarm2.SRBreeder.SBreederClient dd = new PigFarm2.SRBreeder.SBreederClient();
            // Fetches up to 2000 breeder records for the parents, passed with the sows and vaccine
            // data to the report.
            DataSet ds3 = dd.getBreederTable(myPlus.CorpID, myPlus.DeptID, WhereStr2, 2000, 1);
            dd.Close();

            Breeder0Report2 aa = new Breeder0Report2(ds, ds2, ds3);
            aa.Show();
        }
    }
}
