/*
 * Shows pregnancy-check records from the SMatingCheckClient service one page at a time, with
 * previous, next and go-to-page paging and toolbar actions for add, edit, find, delete and print.
 * DataBind starts a BackgroundWorker whose GetData fills PageCount, RecordCount and Ds on a worker
 * thread, and Bind runs on completion to rebuild the page list, the paging buttons and the grid
 * from those shared fields. Every paging button and most toolbar actions change PageNo or WhereStr
 * and then call DataBind again. Add, edit and delete first need a matching row in
 * myPlus.Authority.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.Base;
using PigFarm2.SRMatingCheck;

namespace PigFarm2
{
    public partial class frmMatingCheck : frmBase
    {
        /// <summary>
        /// Supplies CorpID and DeptID, which scope every service call, and the Authority table
        /// checked before add, edit and delete; only the constructor that takes a SystemPlus sets
        /// it.
        /// </summary>
        SystemPlus myPlus;
        /// <summary>
        /// Result of the latest page query; Bind shows Tables[0], and edit looks up the selected
        /// row in that same table by ID.
        /// </summary>
        DataSet Ds;

        /// <summary>
        /// Rows per page, sent both to the page-count query and to the page fetch so the two agree.
        /// </summary>
        int PageSize = 500;
        /// <summary>
        /// PageCount and RecordCount are written by GetData on the worker thread and read by Bind
        /// after it completes.
        /// </summary>
        int PageCount;
        int RecordCount;
        /// <summary>
        /// Rows from the last authority check; an empty result means the user lacks that right.
        /// </summary>
        DataRow[] test;

        /// <summary>
        /// Filter text passed unchanged to every service query; the constructor starts it empty,
        /// meaning no filter.
        /// </summary>
        private string _WhereStr;
        /// <summary>
        /// One-based page number sent to getMatingCheckTable and shown in the page combo box.
        /// </summary>
        private int _PageNo;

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

        /// <summary>
        /// Replaced on each DataBind; GetData reports progress through this field, so it must be
        /// assigned before RunWorkerAsync.
        /// </summary>
        BackgroundWorker worker = null;

        public frmMatingCheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribes the toolbar handler and sets page 1 with an empty filter before Load fires,
        /// so the first DataBind fetches page 1 unfiltered.
        /// </summary>
        public frmMatingCheck(SystemPlus _myPlus)
        {
            this.myPlus = _myPlus;
            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);

            InitializeComponent();
            PageNo = 1;
            WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
        }

        private void frmMatingCheck_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void DataBind()
        {
            // Removing the control box takes away the close button while the load runs; Bind puts
            // it back.
            this.ControlBox = false;
            // The progress form receives progress and completion through the worker handlers wired
            // below.
            ProgressForm f = new ProgressForm();
            f.Show();

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;

            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(f.OnProgressChanged);
            // Handlers run in subscription order, so Bind fills the grid before the progress
            // form's completion handler runs.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(f.OnProcessCompleted);

            // GetData does not read this argument.
            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs on the worker thread: counts first, then the page itself, reporting 20 after the
        /// counts and 100 at the end.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            SMatingCheckClient server = new SMatingCheckClient();
            try
            {
                PageCount = server.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
                RecordCount = server.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
                worker.ReportProgress(20, "");

                // A 500 ms pause before the page query; the 1500 ms pause below delays completion,
                // and so Bind, after progress reaches 100.
                System.Threading.Thread.Sleep(500);

                Ds = server.getMatingCheckTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
            }
            finally
            {
                // Closing in finally releases the client even when a call throws; that exception
                // then reaches Bind as e.Error.
                server.Close();
            }

            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            this.ControlBox = true;
            // Any failure in GetData shows one fixed message and leaves the grid and paging
            // controls as they were.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else if (e.Cancelled)
            {
                return;
            }
            // One entry per page, key as the label and page number as the value; with PageCount 3
            // the values are "1", "2", "3".
            ArrayList al = new ArrayList();

            //添加页码
            for (int i = 0; i < PageCount; i++)
            {
                al.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = al;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;

            // Keeps the selection within range: with PageNo 3 and PageCount 2, PageNo becomes 2,
            // page 2 is selected and Next is disabled.
            if (PageNo > PageCount)
            {
                PageNo = PageCount;
            }
            // The combo box values are strings, so the page number is matched as text.
            cbPageNo.SelectedValue = PageNo.ToString();

            // Previous is off on the first page and Next on the last; a single page disables both.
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
            // Each column named below must be in the returned table, since a missing name gives
            // null and the property access throws.
            dataGridView1.DataSource = Ds.Tables[0];

            // ID is hidden, not removed, so edit and delete can still read it from the current
            // row.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;

            dataGridView1.Columns["CheckTime"].HeaderText = "检查时间";
            dataGridView1.Columns["RealName"].HeaderText = "操作员";
            dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
            dataGridView1.Columns["DraneraCodd_MatingCheckResult"].Visible = false;
            dataGridView1.Columns["MatingCheckResult"].HeaderText = "检查结果";
            dataGridView1.Columns["Remark"].HeaderText = "备注";
            dataGridView1.Columns["MatingID"].Visible = false;
            this.ControlBox = true;
        }

        /// <summary>
        /// 点击事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            // Dispatches on the button's Name; the sender must be a ToolStripButton or the cast
            // throws.
            ToolStripButton btn = (ToolStripButton)sender;
            switch (btn.Name)
            {
                case "new":
                    test = myPlus.Authority.Select(" URL = 'AddMatingCheck'");
                    if (!(test.Length == 0) && (test != null))
                    {
                        DataRow[] drs = null;
                        // A null row array opens the editor for a new record; ShowDialog blocks
                        // until it closes, then DataBind reloads the current page.
                        EditMatingCheck frmEdit = new EditMatingCheck(this, myPlus, drs);
                        frmEdit.StartPosition = FormStartPosition.CenterScreen;
                        frmEdit.ShowDialog(this);
                        DataBind();
                    }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                    }

                    break;

                case "edit"://修改
                    test = myPlus.Authority.Select(" URL = 'EditMatingCheck'");
                    if (!(test.Length == 0) && (test != null))
                    {
                        // selectID stays 0 unless the current row has a non-empty ID, and 0 is
                        // treated as nothing selected.
                        int selectID = 0;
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
                                            selectID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                        }
                                    }
                                }


                            }

                        }
                        if (selectID == 0)
                        {
                            MessageBox.Show("请选择妊娠检查", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        //查询信息
                        DataTable dt = Ds.Tables[0];
                        // The row comes from the current page's table, so only records on this
                        // page can be edited.
                        DataRow[] drs = dt.Select("ID=" + selectID);
                        EditMatingCheck frmEdit = new EditMatingCheck(this, myPlus, drs);
                        frmEdit.StartPosition = FormStartPosition.CenterScreen;
                        frmEdit.ShowDialog(this);
                        DataBind();
                    }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                    }

                    break;

                // Find has no authority check; PageNo goes back to 1 so the new filter is shown
                // from its first page.
                case "find":
                    SearchMatingCheck frmSearch = new SearchMatingCheck(myPlus);
                    frmSearch.Owner = this;
                    frmSearch.StartPosition = FormStartPosition.CenterScreen;
                    frmSearch.ShowDialog();
                    PageNo = 1;
                    DataBind();
                    break;
                case "del": //删除
                    test = myPlus.Authority.Select(" URL = 'DelMatingCheck'");
                    if (!(test.Length == 0) && (test != null))
                    {
                        int selectID = 0;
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
                                            selectID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                        }
                                    }
                                }


                            }

                        }
                        if (selectID == 0)
                        {
                            MessageBox.Show("请选择妊娠检查记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // Deletes only on OK; on Cancel control falls through to DataBind, which
                        // reloads without deleting.
                        if (System.Windows.Forms.MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        {
                            SMatingCheckClient ss = new SMatingCheckClient();

                            string msg;
                            try
                            {
                                // The condition fragment begins with "and"; an empty return means
                                // success, anything else is shown and the reload is skipped.
                                msg = ss.Deletes(myPlus.CorpID, myPlus.DeptID, "and ID = " + selectID);
                            }
                            finally
                            {
                                ss.Close();
                            }

                            if (msg != "")
                            {
                                MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }

                        DataBind();
                    }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                    }

                    break;



                case "print"://打印

                    // Runs on the UI thread, fetching up to 10000 rows of page 1 with the current
                    // filter and storing them in Ds.
                    SMatingCheckClient ss2 = new SMatingCheckClient();
                    Ds = ss2.getMatingCheckTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    ss2.Close();

                    // Only these four columns are passed to the report, each keyed by result
                    // column name with its heading as the value.
                    Dictionary<string, string> Columns = new Dictionary<string, string>();
                    Columns.Add("CheckTime", "检查时间");
                    Columns.Add("EarNumber", "耳号");
                    Columns.Add("MatingCheckResult", "检查结果");
                    Columns.Add("Remark", "备注");


                    Report_Sample frmReport = new Report_Sample(Ds, "妊娠检查记录报表", Columns);
                    frmReport.Show();
                    break;
                default:
                    break;
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            // Bind disables Previous on page 1, which keeps this decrement from reaching page 0 by
            // button.
            PageNo--;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo++;
            DataBind();
        }

        /// <summary>
        /// Reads the selected page's value and reloads only when it is present and numeric.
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






    }
}
