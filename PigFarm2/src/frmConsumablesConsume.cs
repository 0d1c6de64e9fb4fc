/*
 * Shows one page of consumables-consumption records for the farm in myPlus, and handles the
 * toolbar actions on them. DataBind starts a BackgroundWorker whose GetData stores the page count,
 * the record count and the page's DataSet from the service into fields. Bind then fills the pager,
 * appends a totals row and sets up the grid. PageNo and WhereStr choose what is fetched. The pager
 * buttons, the search dialog and the new, edit and delete actions change them or the data and then
 * call DataBind again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.Base;
using PigFarm2.SRConsumablesConsume;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 易耗品消耗管理
    /// </summary>
    public partial class frmConsumablesConsume : PigFarm2.Base.frmBase
    {
        #region 变量声明

        /// <summary>
        /// Supplies CorpID, DeptID and the Authority table. Only the second constructor sets it,
        /// and GetData and the permission checks read it.
        /// </summary>
        private SystemPlus myPlus;

        #endregion

        #region 属性

        /// <summary>
        /// 数据集
        /// </summary>
        private DataSet Ds;

        /// <summary>
        /// 总页数
        /// </summary>
        private int PageCount = 0;

        /// <summary>
        /// 总记录数
        /// </summary>
        private int RecordCount = 0;

        /// <summary>
        /// 权限查询结果
        /// </summary>
        private System.Data.DataRow[] test;

        /// <summary>
        /// 查询条件
        /// </summary>
        private string _WhereStr;
        /// <summary>
        /// Filter text passed unchanged to every service call, print included. It starts as the
        /// empty string, and the fetch after the search dialog uses whatever value it holds then.
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }

        /// <summary>
        /// 页码
        /// </summary>
        private int _PageNo;
        /// <summary>
        /// One-based page that GetData requests. The pager buttons move it, and Bind lowers it to
        /// PageCount after a fetch, so 5 becomes 3 when only 3 pages exist.
        /// </summary>
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }

        /// <summary>
        /// 每页显示的条数
        /// </summary>
        private int PageSize = 500;

        /// <summary>
        /// Replaced on each DataBind call. GetData reports progress through this field, so it must
        /// refer to the worker that is running.
        /// </summary>
        private BackgroundWorker worker = null;

        #endregion

        #region 构造

        public frmConsumablesConsume()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hooks the toolbar handler before InitializeComponent, and starts maximized on page 1
        /// with an empty filter.
        /// </summary>
        public frmConsumablesConsume(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new System.EventHandler(this.ToolbarButton_Click);

            InitializeComponent();
            this.PageNo = 1;
            this.WhereStr = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        #endregion

        #region 方法

        /// <summary>
        /// Each load runs DataBind once for the current PageNo and WhereStr.
        /// </summary>
        private void frmConsumablesConsume_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// DataBind
        /// </summary>
        public void DataBind()
        {
            // The caption close box stays hidden while the fetch runs. Bind shows it again on
            // success and on error.
            this.ControlBox = false;

            CommonClass.ProgressForm pf = new ProgressForm();
            pf.Show();

            // A new worker is made for each call. DoWork runs GetData off the UI thread, and
            // progress and completion are raised back on the form's thread, where Bind and the
            // progress form touch controls.
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(pf.OnProgressChanged);
            // Completion handlers run in subscription order, so Bind fills the grid before the
            // progress form gets OnProcessCompleted.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pf.OnProcessCompleted);

            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs on the worker thread and only stores results in fields. Any service exception lands
        /// in e.Error, which Bind reports. Both counts are fetched before the page itself.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            SConsumablesConsumeClient Erp = new SConsumablesConsumeClient();

            PageCount = Erp.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
            RecordCount = Erp.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);

            // Reports 20 after the counts and 100 after the page. Each report is followed by a
            // pause, 500 ms and then 1500 ms, that holds the progress form at that value.
            worker.ReportProgress(20, "");
            System.Threading.Thread.Sleep(500);

            Ds = Erp.getConsumablesConsumeTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, this.PageNo);
            Erp.Close();

            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any fetch failure shows one fixed configuration-error message, restores the close
            // box and leaves the grid as it was.
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("软件配置错误！", "猪场商务平台",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                this.ControlBox = true;
                return;
            }

            if (e.Cancelled)
            {
                return;
            }

            // One pager entry per page. With PageCount 3 the entries show 第1页 to 第3页 and carry the
            // values "1" to "3", which btnGoPage_Click parses back into PageNo.
            System.Collections.ArrayList lst = new System.Collections.ArrayList();
            for (int i = 0; i < PageCount; i++) //设定下拉列表列数
            {
                lst.Add(new System.Collections.DictionaryEntry(("第" + (i + 1).ToString() + "页"),
                    (i + 1).ToString()));
            }
            cbPageNo.DataSource = lst;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;

            // The clamp keeps the selected value among the entries built above.
            if (this.PageNo > PageCount)
            {
                this.PageNo = PageCount;
            }
            cbPageNo.SelectedValue = this.PageNo.ToString();

            // Previous is disabled on the first page and Next on the last. With a single page,
            // both are disabled.
            if (this.PageNo == 1)
            {
                btnPre.Enabled = false;
            }
            else
            {
                btnPre.Enabled = true;
            }

            if (this.PageNo == PageCount)
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }

            txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + (PageCount.ToString()) + "页";

            //建立一行合计记录
            string TotalPigAmount = Ds.Tables[0].Compute("Sum(PigAmount)", "true").ToString();
            // Compute with the filter "true" sums every row of the loaded page only. Page rows
            // with 10 and 15 pigs give a PigAmount total of 25.
            string TotalAmount = Ds.Tables[0].Compute("Sum(Amount)", "true").ToString();

            // The totals row is labelled 合计 in the sty column and dated today, and '0' is stored
            // when a sum's text fails IsDecimal. It has no ID, so selecting it for edit or delete
            // gives the select prompt.
            DataRow row;
            row = Ds.Tables[0].NewRow();
            row["ConsumeTime"] = DateTime.Today;
            row["PigStyNumber"] = "合计";
            row["PigAmount"] = CommonClass.Common.IsDecimal(TotalPigAmount) ? TotalPigAmount : "0";
            row["Amount"] = CommonClass.Common.IsDecimal(TotalAmount) ? TotalAmount : "0";
            Ds.Tables[0].Rows.Add(row);

            // Every named column must exist in the returned table. Bookkeeping columns are hidden,
            // and the rest get Chinese headers.
            dataGridView1.DataSource = Ds.Tables[0];
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["PigStyID"].Visible = false;
            dataGridView1.Columns["PigStyNumber"].HeaderText = "猪舍";
            dataGridView1.Columns["DraneraID_Consumables_ConsumablesName"].Visible = false;
            dataGridView1.Columns["ConsumablesName"].HeaderText = "易耗品名称";
            dataGridView1.Columns["ConsumeTime"].HeaderText = "消耗时间";
            dataGridView1.Columns["PigAmount"].HeaderText = "猪只数量";
            dataGridView1.Columns["Amount"].HeaderText = "数量";
            dataGridView1.Columns["Price"].HeaderText = "价格";
            dataGridView1.Columns["Remark"].HeaderText = "备注";

            this.ControlBox = true;
        }

        #region ToolbarButton_Click

        /// <summary>
        /// Dispatches on the button's Name, and other names do nothing. New, edit and del first
        /// need a row in myPlus.Authority whose URL matches the action, while find and print are
        /// not checked.
        /// </summary>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripButton b = (System.Windows.Forms.ToolStripButton)sender;
            switch (b.Name)
            {
                case "new":
                    test = myPlus.Authority.Select(" URL = 'AddConsumablesConsume'");
                    if ((test.Length == 0 || test == null))
                    {
                        System.Windows.Forms.MessageBox.Show("您没有权限执行此操作");
                        return;
                    }

                    // A null row array opens the editor for a new record. Whatever the dialog
                    // returns, the page is fetched again afterwards.
                    DataRow[] Dr_New;
                    Dr_New = null;
                    EditConsumablesConsume frmEdit_New = new EditConsumablesConsume(this, myPlus, Dr_New);
                    frmEdit_New.StartPosition = FormStartPosition.CenterScreen;
                    frmEdit_New.ShowDialog(this);
                    this.DataBind();
                    break;

                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditConsumablesConsume'");
                    if ((test.Length == 0 || test == null))
                    {
                        System.Windows.Forms.MessageBox.Show("您没有权限执行此操作");
                        return;
                    }

                    // id stays 0 unless the current row has a non-empty ID value. This covers an
                    // empty grid and the totals row.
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
                        System.Windows.Forms.MessageBox.Show("请选择易耗品消耗", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // The editor gets the matching rows from Ds, the loaded page, rather than from
                    // the grid cells.
                    System.Data.DataTable dt = Ds.Tables[0];
                    System.Data.DataRow[] Dr = dt.Select("ID=" + id);
                    EditConsumablesConsume frmEdit = new EditConsumablesConsume(this, myPlus, Dr);
                    frmEdit.StartPosition = FormStartPosition.CenterScreen;
                    frmEdit.ShowDialog(this);
                    this.DataBind();
                    break;

                case "find":
                    SearchConsumablesConsume frmSearch = new SearchConsumablesConsume(myPlus);
                    frmSearch.Owner = this;
                    frmSearch.StartPosition = FormStartPosition.CenterScreen;
                    // After the modal search closes, paging restarts at page 1 with whatever
                    // WhereStr holds then.
                    frmSearch.ShowDialog();
                    this.PageNo = 1;
                    this.DataBind();
                    break;

                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelConsumablesConsume'");
                    if ((test.Length == 0 || test == null))
                    {
                        System.Windows.Forms.MessageBox.Show("您没有权限执行此操作");
                        return;
                    }

                    int id_Del = 0;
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
                                        id_Del = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }

                    if (id_Del == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("请选择易耗品消耗", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Only OK deletes. On cancel nothing is sent, but the page is still fetched
                    // again.
                    if (System.Windows.Forms.MessageBox.Show("删除后将不能恢复！", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        SConsumablesConsumeClient Erp_Del = new SConsumablesConsumeClient();
                        // The condition goes after the corp and farm arguments. An id of 42 sends
                        // "and ID = 42".
                        Erp_Del.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + id_Del);
                        Erp_Del.Close();
                    }
                    this.DataBind();
                    break;

                case "print":
                    SConsumablesConsumeClient Erp_Prt = new SConsumablesConsumeClient();
                    // Fetches page 1 with a page size of 10000 and the current filter into Ds. The
                    // report has no totals row, and later edit lookups read this set until the
                    // next DataBind.
                    Ds = Erp_Prt.getConsumablesConsumeTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    Erp_Prt.Close();

                    // Maps field names to report column headers. Only these seven columns get
                    // headers.
                    Dictionary<string, string> dic_Prt = new Dictionary<string, string>();
                    dic_Prt.Add("PigStyNumber", "猪舍");
                    dic_Prt.Add("ConsumablesName", "易耗品名称");
                    dic_Prt.Add("ConsumeTime", "消耗时间");
                    dic_Prt.Add("PigAmount", "猪只数量");
                    dic_Prt.Add("Amount", "数量");
                    dic_Prt.Add("Price", "价格");
                    dic_Prt.Add("Remark", "备注");

                    Report_Sample Report_Prt = new Report_Sample(Ds, "易耗品消耗报表", dic_Prt);
                    Report_Prt.Show();
                    break;
            }
        }

        #endregion

        #region 翻页

        /// <summary>
        /// No lower bound is checked here. Bind disables Previous on page 1.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            this.PageNo -= 1;
            DataBind();
        }

        /// <summary>
        /// Bind disables Next on the last page and lowers PageNo to PageCount when it is higher.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            this.PageNo += 1;
            DataBind();
        }

        /// <summary>
        /// Jumps to the page whose value is selected. Nothing happens when no entry is selected or
        /// the value fails IsNumberic.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string str = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(str))
                {
                    this.PageNo = int.Parse(str);
                    DataBind();
                }
            }
        }

        #endregion

        #endregion
    }
}
