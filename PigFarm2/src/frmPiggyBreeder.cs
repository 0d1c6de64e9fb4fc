/*
 * Shows one page of nursing-piglet breeding records in a grid and handles the shared toolbar's
 * new, edit, find, delete and print buttons. DataBind runs GetData on a BackgroundWorker, which
 * asks the SRPiggyBreeder service for the page count, record count and the rows of page PageNo.
 * Bind then runs on completion to fill the page selector, the record-count label and the grid. Ds,
 * PageCount, RecordCount, PageNo and WhereStr are shared by the worker, Bind and the button
 * handlers. Each toolbar action, and each page change, ends by calling DataBind again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonClass;

namespace PigFarm2
{
    public partial class frmPiggyBreeder : PigFarm2.Base.frmBase
    {
        private SystemPlus myPlus;
        /// <summary>
        /// Holds the rows last fetched: a single page after GetData, or the unpaged print data
        /// after the print button, until the next DataBind replaces it.
        /// </summary>
        private DataSet Ds;
        private int PageCount;
        private int RecordCount;
        /// <summary>
        /// Rows per page, passed to every paged service call and shown in the record-count label.
        /// </summary>
        private int PageSize = 500;
        /// <summary>
        /// Holds the rows from the most recent permission lookup in ToolbarButton_Click; an empty
        /// result means the user lacks that right.
        /// </summary>
        private DataRow[] test;

        private string _WhereStr;
        /// <summary>
        /// Filter text passed unchanged to the count, page and print queries; the constructor
        /// starts it empty.
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }

        private int _PageNo;
        /// <summary>
        /// One-based number of the page to fetch; Bind caps it at PageCount after each load.
        /// </summary>
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }
        #region 多线程
        /// <summary>
        /// A new worker is created on every DataBind call, so this always refers to the load most
        /// recently started.
        /// </summary>
        private BackgroundWorker worker = null;
        #endregion
        public frmPiggyBreeder()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Subscribes to the base form's toolbar event before building the controls, then starts on
        /// page 1 with an empty filter.
        /// </summary>
        public frmPiggyBreeder(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();
            PageNo = 1;
            WhereStr = "";
            WindowState = FormWindowState.Maximized;
        }

        private void frmPiggyBreeder_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public  void DataBind()
        {
            // Hides the close box while loading; Bind shows it again on every path, including the
            // error path.
            this.ControlBox = false;
            ProgressForm progress = new ProgressForm();
            progress.Show();
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(progress.OnProgressChanged);
            // Bind is attached before the progress form's completion handler, so the grid is
            // filled before the progress form is told the work has finished.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progress.OnProcessCompleted);
            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs on the worker thread, so it only fills fields; the controls are touched later in
        /// Bind on the UI thread.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            SRPiggyBreeder.SPiggyBreederClient service = new SRPiggyBreeder.SPiggyBreederClient();
            try
            {
            PageCount = service.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
            RecordCount = service.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
            worker.ReportProgress(20, "");
            System.Threading.Thread.Sleep(500);
            // The page is fetched with the same WhereStr and PageSize as the counts, so PageNo,
            // PageCount and the rows agree.
            Ds = service.getPiggyBreederTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
            service.Close();
            }
            catch
            {
                // Aborting instead of closing leaves the faulted client usable for nothing
                // further; rethrowing makes the worker hand the exception to Bind through e.Error.
                service.Abort();
                throw;
            }
            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // Bind runs after GetData finishes, so the fields it reads were all written by the
            // worker first.
            this.ControlBox = true;

            if (e.Error != null)
            {
                //"MessageBoxButtons.OK":是定义对话框显示OK按钮
                //"MessageBoxIcon.Exclamation":是设置对话框显示惊叹号图标 
                System.Windows.Forms.MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (e.Cancelled)
            {
                return;
            }
            // Builds one entry per page, keyed by the display text and valued by the page number
            // as a string; with PageCount 3 the values are "1", "2" and "3".
            List<System.Collections.DictionaryEntry> PageIndexSource = new List<System.Collections.DictionaryEntry>();
            for (int i = 0; i < PageCount; i++)
            {
                PageIndexSource.Add(new System.Collections.DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = PageIndexSource;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            if (PageIndexSource.Count > 0)
                cbPageNo.SelectedIndex = 0;
            // Caps PageNo after a delete or a new filter leaves fewer pages; for example, PageNo 5
            // with PageCount 3 becomes 3, and Next is then disabled below.
            if (PageNo > PageCount)
                PageNo = PageCount;
            // Selects by the string value, because the list values were stored as strings.
            cbPageNo.SelectedValue = PageNo.ToString();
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

            // For 1200 records and a PageCount of 3 the label reads as 1200 records, 500 per page,
            // 3 pages.
            txtRecordCount.Text = "记录数：" + RecordCount.ToString () + "条，每页" + PageSize.ToString () + "条，共" + PageCount + "页";

            // Every column named below must be present in the returned table; Columns[name]
            // returns null for a missing one and the next property access throws.
            dataGridView1.DataSource = Ds.Tables[0];
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["BreederTime"].HeaderText = "育种时间";
            dataGridView1.Columns["PigStyID"].Visible = false;
            dataGridView1.Columns["PigStyNumber"].HeaderText = "舍号";
            dataGridView1.Columns["SowEarNumber"].HeaderText = "母猪耳号";
            dataGridView1.Columns["EarNumber"].HeaderText = "仔猪耳号";
            dataGridView1.Columns["DraneraCodd_Sex"].Visible = false;
            dataGridView1.Columns["Sex"].HeaderText = "公母";
            dataGridView1.Columns["BirthWeight"].HeaderText = "出生重量";
            dataGridView1.Columns["DraneraCodu_Variety"].Visible = false;
            dataGridView1.Columns["Variety"].HeaderText = "品种";
            dataGridView1.Columns["FosterSowEarNumber"].HeaderText = "寄养母猪";
            dataGridView1.Columns["WeanTime"].HeaderText = "断奶时间";
            dataGridView1.Columns["Remark"].HeaderText = "备注";
            dataGridView1.Columns["BirthID"].Visible = false;

            this.ControlBox = true;
        }
        #region 工具栏按钮
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            // Switches on the name of the clicked toolbar button; names not listed fall through to
            // the default case and do nothing.
            ToolStripButton tsb = (ToolStripButton)sender;
            switch (tsb.Name)
            {
                case "new":
                    //编辑权限
                    test = myPlus.Authority.Select(" URL = 'AddPiggyBreeder'");
                    if (test == null || test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    DataRow[] crl;
                    crl = null;
                    // Passing null rows opens the edit form for a new record; the grid is reloaded
                    // after the modal dialog closes.
                    EditPiggyBreeder CustomerAdd = new EditPiggyBreeder(this, myPlus, crl);
                    CustomerAdd.StartPosition = FormStartPosition.CenterScreen;
                    CustomerAdd.ShowDialog(this);
                    DataBind();
                    break;
                case "edit":
                    //编辑权限
                    test = myPlus.Authority.Select(" URL = 'EditPiggyBreeder'");
                    if (test == null || test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // ID stays 0 unless the current row has a non-empty ID cell, so 0 stands for
                    // no selection.
                    int ID = 0;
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
                                        ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (ID == 0)
                    {
                        MessageBox.Show("请选择哺乳仔猪育种", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    DataTable ds = Ds.Tables[0];
                    // Looks the row up in the cached DataSet rather than the grid, so the edit
                    // form receives the DataRow from the last load.
                    DataRow[] customer = ds.Select("ID=" + ID);
                    EditPiggyBreeder CustomerEdit = new EditPiggyBreeder(this, myPlus, customer);
                    CustomerEdit.StartPosition = FormStartPosition.CenterScreen;
                    CustomerEdit.ShowDialog(this);
                    DataBind();
                    break;
                case "find":
                    SearchPiggyBreeder SearchDialog = new SearchPiggyBreeder(myPlus);
                    SearchDialog.Owner = this;
                    SearchDialog.StartPosition = FormStartPosition.CenterScreen;
                    SearchDialog.ShowDialog();
                    // Resets to the first page because the reload after the search dialog may
                    // produce a different number of pages.
                    PageNo = 1;
                    DataBind();
                    break;
                case "del":
                    //删除权限
                    test = myPlus.Authority.Select(" URL = 'DelPiggyBreeder'");
                    if (test == null || test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    int ID1 = 0;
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
                                        ID1 = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (ID1 == 0)
                    {
                        MessageBox.Show("请选择PiggyBreeder", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        SRPiggyBreeder.SPiggyBreederClient service = new SRPiggyBreeder.SPiggyBreederClient();
                        // The row is picked out by an extra condition string appended to the
                        // company and department scope.
                        service.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + ID1.ToString());
                        service.Close();
                    }
                    // Reloads whether or not the user confirmed the delete.
                    DataBind();
                    break;
                case "print":
                    //获取无分页的数据
                    SRPiggyBreeder.SPiggyBreederClient printService = new SRPiggyBreeder.SPiggyBreederClient();
                    // Requests page 1 with a page size of 10000 so that the report gets up to
                    // 10000 filtered rows in one call; this overwrites Ds until the next DataBind.
                    Ds = printService.getPiggyBreederTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    printService.Close();
                    //修正列名
                    Dictionary<string, string> columnTitles = new Dictionary<string, string>();
                    columnTitles.Add("BreederTime", "育种时间");
                    columnTitles.Add("PigStyNumber", "舍号");
                    columnTitles.Add("SowEarNumber", "母猪耳号");
                    columnTitles.Add("EarNumber", "仔猪耳号");
                    columnTitles.Add("Sex", "公母");
                    columnTitles.Add("BirthWeight", "出生重量");
                    columnTitles.Add("Variety", "品种");
                    columnTitles.Add("FosterSowEarNumber", "寄养母猪");
                    columnTitles.Add("WeanTime", "断奶时间");
                    columnTitles.Add("Remark", "备注");
                    Report_Sample report = new Report_Sample(Ds, "PiggyBreeder报表", columnTitles);
                    report.Show();
                    break;
                default:
                    break;
            }
        }
        #endregion
        //上一页
        private void btnPre_Click(object sender, EventArgs e)
        {
            // Bind keeps this button disabled on page 1, so PageNo does not drop below 1 from
            // here.
            PageNo = PageNo - 1;
            DataBind();
        }
        //下一页
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Bind disables this button once PageNo equals PageCount.
            PageNo = PageNo + 1;
            DataBind();
        }

        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                // The selected value is the page number string stored by Bind, such as "2"; it is
                // checked as numeric before being parsed.
                string pageNoStr = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(pageNoStr))
                {
                    PageNo = int.Parse(pageNoStr);
                    DataBind();
                }
            }
        }

    }
}
