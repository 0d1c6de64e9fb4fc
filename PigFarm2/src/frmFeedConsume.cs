/*
 * Shows feed-consumption records page by page in a read-only grid and runs the toolbar's new,
 * edit, find, delete and print actions. DataBind starts a BackgroundWorker: GetData calls the
 * service client on a worker thread and fills PageCount, RecordCount and Ds, and Bind then runs on
 * the UI thread to build the page selector, clamp PageNo, set the navigation buttons, append a
 * totals row and configure the columns. Actions that change data open a modal dialog or call the
 * service, then call DataBind again. PageNo and WhereStr are the inputs to every fetch, and Ds is
 * the state the edit action searches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using PigFarm2.Base;
using PigFarm2.SRFeedConsume;
using CommonClass;

namespace PigFarm2
{
    public partial class frmFeedConsume : frmBase
    {

        /// <summary>
        /// Provides CorpID, DeptID and the Authority rows used by every service call and permission
        /// check; only the second constructor sets it.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Holds the first table of the current page as returned by the service, plus the totals
        /// row Bind appends; the print action replaces it with a larger result.
        /// </summary>
        private DataSet Ds = null;

        private int PageCount = 0;
        /// <summary>
        /// Rows per page, passed to both GetPageCount and getFeedConsumeTable so the server's
        /// paging matches the combo box built in Bind.
        /// </summary>
        private int PageSize = 500;
        private int RecordCount;
        /// <summary>
        /// Receives the result of each authority lookup; an empty array means the permission is
        /// missing.
        /// </summary>
        DataRow[] test;

        /// <summary>
        /// Filter text sent unchanged to every service query; the constructor sets it to empty to
        /// list all records.
        /// </summary>
        private string _WhereStr;
        private int _PageNo;

        public string WhereStr { get { return _WhereStr; } set { _WhereStr = value; } }
        public int PageNo { get { return _PageNo; } set { _PageNo = value; } }

        /// <summary>
        /// Replaced on every DataBind; GetData reports progress through this field rather than
        /// through its sender.
        /// </summary>
        BackgroundWorker worker = null;

        #region new frmFeedConsume()
        public frmFeedConsume()
        {
            InitializeComponent();

        }
        #endregion

        #region new frmFeedConsume(myPlus)
        /// <summary>
        /// Subscribes to the base form's toolbar event before InitializeComponent, then starts on
        /// page 1 with no filter.
        /// </summary>
        public frmFeedConsume(SystemPlus _myPlus)
        {
            myPlus = _myPlus;

            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();

            // 默认第一页
            PageNo = 1;

            // 默认显示全部
            WhereStr = "";

            WindowState = FormWindowState.Maximized;
        }
        #endregion

        #region frmFeedConsume_Load
        private void frmFeedConsume_Load(object sender, EventArgs e)
        {
            DataBind();
        }
        #endregion

        #region DataBind()
        public void DataBind()
        {
            // Hides the window's close box while loading so the form is not closed under a running
            // worker; Bind shows it again after success or error.
            ControlBox = false;

            ProgressForm processDialog = new ProgressForm();
            processDialog.Show();

            worker = new BackgroundWorker();

            //if you want to allow progress report and cancelling:
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;

            //create our event handlers
            worker.DoWork += new DoWorkEventHandler(GetData);
            // Progress from GetData (20, then 100) is shown in the separate progress window opened
            // just above.
            worker.ProgressChanged += new ProgressChangedEventHandler(processDialog.OnProgressChanged);
            // Registered before the progress window's completion handler, so the grid is bound
            // before that handler runs.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            //after running bind
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(processDialog.OnProcessCompleted);

            //start the background worker thread
            worker.RunWorkerAsync("");
        }
        #endregion

        /// <summary>
        /// Runs on a thread-pool thread, so it only sets fields and never touches controls. An
        /// exception from any service call reaches Bind as e.Error, and finally still closes the
        /// client. The two sleeps add about two seconds to every load.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            SFeedConsumeClient client = new SFeedConsumeClient();
            try
            {
                // The server divides the matching records into pages of PageSize and returns the
                // page count.
                PageCount = client.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
                RecordCount = client.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);

                worker.ReportProgress(20, "");
                System.Threading.Thread.Sleep(500);

                // Uses PageNo as it stands; the clamp to PageCount happens later in Bind, so this
                // request can name a page past the end.
                Ds = client.getFeedConsumeTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
            }
            finally
            {
                client.Close();
            }

            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500); 
        }

        /// <summary>
        /// Runs on the UI thread after GetData ends, so it can safely read the fields GetData wrote
        /// and update controls.
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // First, handle the case where an exception was thrown.


            if (e.Error != null)
            {
                // Any failure in the worker, whether a network error or a bad query, shows this
                // one message.
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ControlBox = true;
            }
            else if (e.Cancelled)
            {
                // Next, handle the case where the user canceled the operation.
                return;
            }
            else
            {
                // Finally, handle the case where the operation succeeded.
                dataGridView1.DataSource = null;
                // The grid is unbound first because Rows.Clear throws on a grid that has a
                // DataSource.
                dataGridView1.Rows.Clear();

                ArrayList list = new ArrayList();
                // Builds one entry per page; for PageCount 3 the keys are "第1页", "第2页", "第3页" and
                // the values are "1", "2", "3".
                for (int i = 0; i < PageCount; i++)
                {
                    list.Add(
                        new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString())
                    );
                }
                cbPageNo.DataSource = list;
                cbPageNo.DisplayMember = "key";
                cbPageNo.ValueMember = "value";
                cbPageNo.SelectedIndex = 0;//设置选择第一项

                //防止过界
                if (PageNo > PageCount) { PageNo = PageCount; }
                // Selects by the value string, so PageNo 2 selects the entry whose value is "2".
                cbPageNo.SelectedValue = PageNo.ToString();
                // With a single page, PageNo 1 equals PageCount 1, so both Previous and Next are
                // disabled.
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

                // For example, 1234 records with PageSize 500 give "记录数：1234条，每页500条，共3页".
                txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";

                // Sums only the rows on the current page, not every matching record; the filter
                // "true" matches all rows, and on an empty page the sum is DBNull, whose text is
                // empty, so the checks below substitute "0".
                string S1 = Ds.Tables[0].Compute("Sum(PigAmount)", "true").ToString();
                string S2 = Ds.Tables[0].Compute("Sum(Amount)", "true").ToString();

                // The totals row is added to the data table itself and has no ID, so selecting it
                // for edit or delete leaves the ID as 0 and shows the "please select" message.
                System.Data.DataRow row = Ds.Tables[0].NewRow();

                // The totals row's date is set to today, and PigStyNumber carries the "合计" label.
                row["ConsumeTime"] = DateTime.Today;
                row["PigStyNumber"] = "合计";
                row["PigAmount"] = CommonClass.Common.IsNumberic(S1) ? S1 : "0";
                row["Amount"] = CommonClass.Common.IsDecimal(S2) ? S2 : "0";
                Ds.Tables[0].Rows.Add(row);

                this.dataGridView1.DataSource = Ds.Tables[0];

                // Each name here must be a column of the table the service returns, otherwise the
                // indexer returns null and the assignment throws.
                this.dataGridView1.Columns["ID"].Visible = false;
                this.dataGridView1.Columns["UserID"].Visible = false;
                this.dataGridView1.Columns["InsertTime"].Visible = false;
                this.dataGridView1.Columns["CorpID"].Visible = false;
                this.dataGridView1.Columns["DeptID"].Visible = false;
                this.dataGridView1.Columns["PigStyID"].Visible = false;
                this.dataGridView1.Columns["DraneraCodd_IsPiggy"].Visible = false;

                this.dataGridView1.Columns["PigStyNumber"].HeaderText = "猪舍";
                this.dataGridView1.Columns["DraneraID_Feed_FeedName"].Visible = false;
                this.dataGridView1.Columns["FeedName"].HeaderText = "饲料名称";
                this.dataGridView1.Columns["ConsumeTime"].HeaderText = "消耗时间";
                this.dataGridView1.Columns["PigAmount"].HeaderText = "猪只数量";
                this.dataGridView1.Columns["Amount"].HeaderText = "数量";
                this.dataGridView1.Columns["Price"].HeaderText = "价格";
                this.dataGridView1.Columns["Remark"].HeaderText = "备注";
                this.dataGridView1.Columns["IsPiggy"].HeaderText = "是否仔猪";

                ControlBox = true;
            }
        }



        private void ToolbarButton_Click(object sender, System.EventArgs e)
        {
            // Dispatches on the clicked button's Name; the sender must be a ToolStripButton or the
            // cast throws.
            ToolStripButton _sender = (ToolStripButton)sender;
            DataRow[] aryDr;

            string _name = _sender.Name;
            switch (_name)
            {
                case "new":
                    // Any Authority row whose URL matches grants the action, and an empty result
                    // stops it before the dialog opens.
                    test = myPlus.Authority.Select(" URL = 'AddFeedConsume'");
                    if (test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }

                    aryDr = null;
                    // New passes null rows to the edit dialog, while edit passes the selected
                    // rows.
                    EditFeedConsume frmAdd = new EditFeedConsume(this, myPlus, aryDr);

                    frmAdd.StartPosition = FormStartPosition.CenterScreen;
                    frmAdd.ShowDialog(this);
                    // Reloads the current page after the modal dialog closes, whatever the
                    // dialog's result.
                    DataBind();
                    break;

                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditFeedConsume'");
                    if (test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }

                    int ID = 0;
                    // ID stays 0 when there are no rows, no current row, no ID column, or an empty
                    // cell such as the totals row's DBNull, whose text is "".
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
                        MessageBox.Show("请选择饲料消耗", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    DataTable dt = Ds.Tables[0];
                    // Looks the record up in Ds rather than in the grid, so it finds only rows in
                    // the table Ds currently holds.
                    aryDr = dt.Select("ID=" + ID);

                    EditFeedConsume frmEdit = new EditFeedConsume(this, myPlus, aryDr);
                    frmEdit.StartPosition = FormStartPosition.CenterScreen;
                    frmEdit.ShowDialog(this);
                    DataBind();
                    break;

                case "find":
                    SearchFeedConsume frmWhere = new SearchFeedConsume(myPlus);
                    frmWhere.Owner = this;
                    frmWhere.StartPosition = FormStartPosition.CenterScreen;
                    frmWhere.ShowDialog();

                    // Returns to page 1 because a new filter can change the number of pages.
                    PageNo = 1;
                    DataBind();
                    break;

                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelFeedConsume'");
                    if (test.Length == 0)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }

                    int _ID = 0;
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
                                        _ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }

                    if (_ID == 0)
                    {
                        MessageBox.Show("请选择FeedConsume", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        SFeedConsumeClient client1 = new SFeedConsumeClient();
                        // The service receives the condition text, for example "and ID = 42" for
                        // the selected row.
                        client1.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + _ID.ToString());
                        client1.Close();
                    }
                    // Reloads whether the user confirmed or cancelled the deletion.
                    DataBind();
                    break;

                case "print":

                    SFeedConsumeClient client = new SFeedConsumeClient();
                    // Fetches up to 10000 rows as a single page on the UI thread and replaces Ds,
                    // so until the next DataBind the edit action searches this table rather than
                    // the one the grid shows.
                    Ds = client.getFeedConsumeTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    client.Close();

                    // Maps each column name to the header text passed to the report form, together
                    // with the data set and title.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("PigStyNumber", "猪舍");
                    dic.Add("FeedName", "饲料名称");
                    dic.Add("ConsumeTime", "消耗时间");
                    dic.Add("PigAmount", "猪只数量");
                    dic.Add("Amount", "数量");
                    dic.Add("Price", "价格");
                    dic.Add("Remark", "备注");

                    Report_Sample newfrmReport = new Report_Sample(Ds,"FeedConsume报表",dic);
                    newfrmReport.Show();
                    break;
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            // No lower-bound check here; Bind disables this button on page 1, so PageNo cannot go
            // below 1 through it.
            PageNo = PageNo - 1;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Bind disables this button on the last page and also clamps PageNo to PageCount after
            // each fetch.
            PageNo = PageNo + 1;
            DataBind();
        }

        private void btnGoPage_Click(object sender, EventArgs e)
        {
            // SelectedValue is the page-number string from the entries built in Bind; the numeric
            // check guards int.Parse.
            if (cbPageNo.SelectedValue != null)
            {
                string Str = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(Str))
                {
                    PageNo = int.Parse(Str);
                    DataBind();
                }
            }
        }


    }
}
