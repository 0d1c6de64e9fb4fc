/*
 * Shows feed stock-take records for the current corp and department in a paged, read-only grid,
 * with all data coming from the SFeedAmount service client. DataBind is the one refresh path: it
 * fetches the page count, record count and one page of rows, rebuilds the page selector, sets the
 * previous/next buttons and labels the columns. Paging buttons and Go only change PageNo and call
 * DataBind again. Toolbar actions check the user's Authority table, open editor, search or report
 * forms, and rebind with the shared WhereStr filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using CommonClass;
using PigFarm2.Base;

using PigFarm2.SRDataCheck;
using PigFarm2.SRFeedAmount;

namespace PigFarm2
{
    public partial class frmFeedAmount : frmBase
    {
        /// <summary>
        /// Supplies CorpID, DeptID and Authority for every service call and permission check; only
        /// the second constructor sets it.
        /// </summary>
        SystemPlus myPlus;
        /// <summary>
        /// Holds the last loaded rows; edit and delete look up the selected row here by ID. After a
        /// print it holds the full report result instead of one page.
        /// </summary>
        DataSet Ds;

        int PageCount;
        int RecordCount;
        string _WhereStr;
        /// <summary>
        /// Rows matched by the last permission check; an empty result means the user lacks that
        /// permission.
        /// </summary>
        DataRow[] test;
        int _PageNo;

        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }

        /// <summary>
        /// 1-based page number that the next DataBind will fetch.
        /// </summary>
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }

        /// <summary>
        /// Rows per page, used both for the page-count query and for the page fetch.
        /// </summary>
        int PageSize = 500;


        public frmFeedAmount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribes to the base form's toolbar event and starts at page 1 with an empty filter,
        /// so the first Load shows the unfiltered first page.
        /// </summary>
        public frmFeedAmount(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();
            PageNo = 1;
            WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
        }

        private void frmFeedAmount_Load(object sender, EventArgs e)
        {
            DataBind(WhereStr);
        }

        /// <summary>
        /// ControlBox is hidden while the service calls run and shown again at the end, so the
        /// caption buttons stay unavailable during loading.
        /// </summary>
        public void DataBind(string Wherestr)
        {
            this.ControlBox = false;
            SFeedAmountClient serv = new SFeedAmountClient();
            DataSet ds = null;
            this.PageCount = serv.GetPageCount(myPlus.CorpID, myPlus.DeptID, Wherestr, PageSize);
            RecordCount = serv.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
            ds = serv.getFeedAmountTable(myPlus.CorpID, myPlus.DeptID, Wherestr, PageSize, PageNo);
            // Each page-selector item is a DictionaryEntry whose Key is the display text and whose
            // Value is the page number as a string. For example, PageCount 3 gives ("第1页","1"),
            // ("第2页","2") and ("第3页","3").
            ArrayList DSArr = new ArrayList();
            for (int i = 0; i < this.PageCount; i++)
            {
                DSArr.Add(new DictionaryEntry("第" + (i + 1) + "页", (i + 1).ToString()));
            }
            this.cbPageNo.DataSource = DSArr;
            this.cbPageNo.DisplayMember = "key";
            this.cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;
            // Pulls PageNo back when the data shrinks. For example, if a delete drops the page
            // count from 3 to 2 while page 3 is shown, PageNo becomes 2.
            if (PageNo > PageCount)
            {
                PageNo = PageCount;
            }
            // Set as a string so that it matches the string values stored in the selector entries.
            this.cbPageNo.SelectedValue = PageNo.ToString();
            // Previous is disabled on the first page and Next on the last, so with one page both
            // are disabled; this keeps the paging buttons within 1..PageCount.
            if (PageNo == 1)
            {
                this.btnPre.Enabled = false;
            }
            else
            {
                this.btnPre.Enabled = true;
            }
            if (PageNo == PageCount)
            {
                this.btnNext.Enabled = false;
            }
            else
            {
                this.btnNext.Enabled = true;
            }
            this.txtRecordCount.Text = "记录数：" + RecordCount + "条，每页" + PageSize + "条，共" + PageCount + "页";
            // The named columns must exist in the returned table. Key and bookkeeping columns are
            // hidden, and the shown ones get the same headers the print report uses.
            dataGridView1.DataSource = ds.Tables[0];
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["InventoryDate"].HeaderText = "盘点时间";
            dataGridView1.Columns["DraneraID_Feed_FeedName"].Visible = false;
            dataGridView1.Columns["FeedName"].HeaderText = "饲料名称";
            dataGridView1.Columns["Amount"].HeaderText = "系统库存";
            dataGridView1.Columns["RealAmount"].HeaderText = "实际库存";
            int newID = serv.GetNewID(myPlus.CorpID);
            serv.Close();
            this.Ds = ds;
            this.ControlBox = true;
        }

        /// <summary>
        /// Dispatches on the toolbar button's Name. Only new, edit and del check for a matching
        /// Authority URL; find and print do not.
        /// </summary>
        private void ToolbarButton_Click(object sender, System.EventArgs e)
        {
            ToolStripButton myButton = (ToolStripButton)sender;
            switch (myButton.Name)
            {
                case "new":
                    test = myPlus.Authority.Select(" URL = 'AddFeedAmount'");
                    if (test.Length == 0 || test == null) { MessageBox.Show("您没有权限执行此操作"); return; }
                    DataRow[] myRow = null;
                    // A null row array is passed for a new record, whereas edit passes the rows
                    // selected by ID.
                    EditFeedAmount myEditBookMaxID1 = new EditFeedAmount(this, myPlus, myRow);
                    myEditBookMaxID1.StartPosition = FormStartPosition.CenterScreen;
                    myEditBookMaxID1.ShowDialog(this);
                    break;

                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditFeedAmount'");
                    if (test.Length == 0 || test == null) { MessageBox.Show("您没有权限执行此操作"); return; }
                    // Each check must pass before the ID is read from the current row; if any
                    // fails, id stays 0, which is treated as no selection.
                    int id = 0;
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        if (this.dataGridView1.CurrentRow != null)
                        {
                            if (this.dataGridView1.Columns.Contains("ID"))
                            {
                                if (this.dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                {
                                    if (this.dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                    {
                                        id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (id == 0)
                    {
                        MessageBox.Show("请选择饲料库存", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DataTable dt = this.Ds.Tables[0];
                        // Passes the full row from Ds rather than the grid cells, so the editor
                        // sees hidden columns too.
                        DataRow[] rows = dt.Select("ID=" + id);
                        EditFeedAmount myEditBookMaxID2 = new EditFeedAmount(this, myPlus, rows);
                        myEditBookMaxID2.StartPosition = FormStartPosition.CenterScreen;
                        myEditBookMaxID2.ShowDialog(this);
                    }
                    break;

                case "find":
                    SearchFeedAmount myFind = new SearchFeedAmount(myPlus);
                    myFind.Owner = this;
                    myFind.StartPosition = FormStartPosition.CenterScreen;
                    myFind.ShowDialog();
                    // After the search dialog closes, the view returns to page 1 and is rebound
                    // with whatever WhereStr now holds.
                    PageNo = 1;
                    DataBind(WhereStr);
                    break;

                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelFeedAmount'");
                    if (test.Length == 0 || test == null) { MessageBox.Show("您没有权限执行此操作"); return; }
                    int Deleteid = 0;
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        if (this.dataGridView1.CurrentRow != null)
                        {
                            if (this.dataGridView1.Columns.Contains("ID"))
                            {
                                if (this.dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                {
                                    if (this.dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                    {
                                        Deleteid = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (Deleteid == 0)
                    {
                        MessageBox.Show("请选择饲料", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DataTable dt = this.Ds.Tables[0];
                        DataRow[] rows = dt.Select("ID=" + Deleteid);
                        // Keeps only the date part of the stock-take time and falls back to today
                        // if the value is not a date.
                        string date = rows[0]["InventoryDate"].ToString();
                        DateTime inventoryData = DateTime.Today;
                        if (Common.IsDatetime(date))
                        {
                            inventoryData = DateTime.Parse(DateTime.Parse(date).ToShortDateString());
                        }

                        // The feed number comes from this hidden column and is 0 when the value is
                        // not numeric.
                        string FeedNoString = rows[0]["DraneraID_Feed_FeedName"].ToString();
                        int FeedNo = 0;
                        if (Common.IsNumberic(FeedNoString))
                        {
                            FeedNo = int.Parse(FeedNoString);
                        }
                        SDataCheckClient isExist = new SDataCheckClient();
                        // Deletion is refused if the service reports a later stock-take or feed
                        // consumption for the same feed after this date.
                        if (isExist.FeedAmountExistAfter(myPlus.CorpID, myPlus.DeptID, inventoryData, FeedNo) || isExist.FeedConsumeExistAfter(myPlus.CorpID, myPlus.DeptID, inventoryData, FeedNo))
                        {
                            MessageBox.Show("该饲料该时间之后已经有了盘点、消耗的记录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }


                        if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            SFeedAmountClient serv = new SFeedAmountClient();
                            // The service receives a condition fragment, for example "and ID = 42"
                            // for row 42, scoped by corp and department.
                            serv.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + Deleteid.ToString() +"");
                            DataBind(WhereStr);
                        }
                        DataBind(WhereStr);
                    }
                    break;

                case "print":
                    SFeedAmountClient mp = new SFeedAmountClient();
                    // Reloads up to 10000 rows as a single page into Ds for the report, replacing
                    // the page that edit and delete would otherwise search.
                    this.Ds = mp.getFeedAmountTable(myPlus.CorpID, myPlus.DeptID, this.WhereStr, 10000, 1);
                    mp.Close();
                    // Maps each report column to its header; the keys must match column names in
                    // the returned table.
                    Dictionary<string, string> dCols = new Dictionary<string, string>();
                    dCols.Add("InventoryDate", "盘点时间");
                    dCols.Add("FeedName", "饲料名称");
                    dCols.Add("Amount", "系统库存");
                    dCols.Add("RealAmount", "实际库存");
                    PigFarm2.Report_Sample myDialog = new PigFarm2.Report_Sample(this.Ds, "饲料盘点报表", dCols);
                    myDialog.Show();
                    break;
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            this.PageNo--;
            DataBind(this.WhereStr);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            this.PageNo++;
            DataBind(this.WhereStr);
        }

        private void btnGoPage_Click(object sender, EventArgs e)
        {
            // Does nothing when there is no selection or when the selected value is not numeric.
            if (cbPageNo.SelectedValue != null)
            {
                string pn = cbPageNo.SelectedValue.ToString();

                if (Common.IsNumberic(pn))
                {
                    PageNo = int.Parse(pn);
                    DataBind(this.WhereStr);
                }
            }
        }

    }
}
