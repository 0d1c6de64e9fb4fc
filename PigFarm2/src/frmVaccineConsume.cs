/*
 * Shows vaccine consumption records one page at a time, fetching each page from the service client
 * on a background worker and binding it to the grid when the worker completes. DataBind starts the
 * worker; GetData runs off the UI thread and leaves its results in PageCount, RecordCount and Ds;
 * Bind then rebuilds the page list, clamps PageNo, sets the paging buttons, appends a totals row
 * and labels the columns. PageNo and WhereStr are the shared query state that the paging buttons,
 * the Go button and the toolbar actions change before calling DataBind again. Add, edit and delete
 * first look for a matching row in the user's authority table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using PigFarm2.Base;
using PigFarm2.SRVaccineConsume;
using System.Threading;
using System.Linq;
using CommonClass;

namespace PigFarm2
{
    public partial class frmVaccineConsume : frmBase
    {
        private Panel panel1;
        private Panel panel2;
        private DataGridView dataGridView1;
        private Button btnGoPage;
        private Button btnNext;
        private Button btnPre;
        private ComboBox cbPageNo;
        private Label txtRecordCount;
        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private IContainer components = null;

        #region 构造函数

        /// <summary>
        /// Only builds the controls: myPlus, PageNo and WhereStr stay unset and the toolbar handler
        /// is not subscribed.
        /// </summary>
        public frmVaccineConsume()
        {
            InitializeComponent();
        }

        public frmVaccineConsume(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();
            // PageNo 1 and an empty WhereStr make the first load fetch page one with no extra
            // filter.
            PageNo = 1;
            WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
        }

        #endregion

        private SystemPlus myPlus;
        private DataSet Ds;
        /// <summary>
        /// Rows per page, passed to both GetPageCount and getVaccineConsumeTable and shown in the
        /// record-count label.
        /// </summary>
        private int PageSize = 500;
        /// <summary>
        /// PageCount and RecordCount are written by GetData on the worker thread and read by Bind
        /// only after the worker completes.
        /// </summary>
        private int PageCount;
        private int RecordCount;
        /// <summary>
        /// Holds the authority rows found by the most recent permission check in
        /// ToolbarButton_Click.
        /// </summary>
        private DataRow[] test;
        private string _WhereStr;
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }
        private int _PageNo;
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }

        #region 页面加载

        /// <summary>
        /// Loading the form triggers the first background fetch.
        /// </summary>
        private void frmVaccineConsume_Load(object sender, System.EventArgs e)
        {

            this.DataBind();
        }

        public void DataBind()
        {
            // The close box is hidden while loading, and Bind shows it again after success or
            // error; on cancellation it stays hidden.
            ControlBox = false;
            ProgressForm pf = new ProgressForm();
            pf.Show();
            // A new worker is created on every call and stored in the field, because GetData
            // reports progress through this field rather than through its sender.
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(pf.OnProgressChanged);
            // Bind is subscribed before the progress form's completion handler, so the grid is
            // filled before that handler runs.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pf.OnProcessCompleted);
            worker.RunWorkerAsync("");
        }

        private BackgroundWorker worker = null;

        /// <summary>
        /// Runs on the worker thread, so it touches no controls and passes its results back only
        /// through fields. If any service call throws, the finally block still closes the client,
        /// the final progress report is skipped, and the exception reaches Bind as e.Error.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            SVaccineConsumeClient bll = new SVaccineConsumeClient();
            try
            {
                this.PageCount = bll.GetPageCount(myPlus.CorpID, myPlus.DeptID, this.WhereStr, this.PageSize);
                this.RecordCount = bll.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
                // Reports 20 percent once both counts are known; the sleeps that follow only delay
                // the worker.
                worker.ReportProgress(20, "");
                Thread.Sleep(500);

                this.Ds = bll.getVaccineConsumeTable(myPlus.CorpID, myPlus.DeptID, this.WhereStr, this.PageSize, this.PageNo);
            }
            finally
            {
                bll.Close();
            }
            worker.ReportProgress(100, "");
            Thread.Sleep(1500);
        }

        /// <summary>
        /// Runs on the UI thread once GetData has finished, so it can safely update controls from
        /// the fields GetData filled.
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Any failure gets the same message, and the grid keeps whatever it showed before.
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ControlBox = true;
            }
            else if (e.Cancelled)
            {
            }
            else
            {

                // Builds one entry per page whose key is the display text and whose value is the
                // page number as a string; for PageCount 3 the values are "1", "2", "3".
                ArrayList ar = new ArrayList();
                for (int i = 0; i < this.PageCount; i++)
                    ar.Add(new System.Collections.DictionaryEntry("第" + (i + 1) + "页", (i + 1).ToString()));
                cbPageNo.DataSource = ar;
                cbPageNo.DisplayMember = "key";
                cbPageNo.ValueMember = "value";
                cbPageNo.SelectedIndex = 0;

                // If a new filter shrinks the result from 5 pages to 2 while PageNo is 4, PageNo
                // becomes 2; only the combo selection and button states use the clamped value,
                // since Ds was fetched with the earlier PageNo.
                if (PageNo > this.PageCount)
                    PageNo = this.PageCount;
                cbPageNo.SelectedValue = PageNo.ToString();

                // With a single page both Previous and Next end up disabled.
                if (PageNo == 1)
                {
                    btnPre.Enabled = false;
                }
                else
                {
                    btnPre.Enabled = true;
                }

                if (PageNo == this.PageCount)
                {
                    btnNext.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = true;
                }

                // With 1234 records and 3 pages this reads 记录数：1234条，每页500条，共3页.
                txtRecordCount.Text = "记录数：" + RecordCount + "条，每页" + PageSize + "条，共" + PageCount + "页";
                // The sums cover only the rows of the current page; on an empty table Compute
                // yields DBNull, whose text is empty, so the checks below store "0".
                string pigAmount = this.Ds.Tables[0].Compute("Sum(PigAmount)", "true").ToString();
                string amount = this.Ds.Tables[0].Compute("Sum(Amount)", "true").ToString();
                // The totals row is added to the bound table itself and has no ID, so selecting it
                // for edit or delete reads an empty ID and shows the select-a-record message.
                DataRow tetImportTable = this.Ds.Tables[0].NewRow();
                tetImportTable["ConsumeTime"] = DateTime.Today;
                tetImportTable["PigStyNumber"] = "合计";
                tetImportTable["PigAmount"] = CommonClass.Common.IsNumberic(pigAmount) ? pigAmount : "0";
                tetImportTable["Amount"] = CommonClass.Common.IsDecimal(amount) ? amount : "0";
                this.Ds.Tables[0].Rows.Add(tetImportTable);

                dataGridView1.DataSource = this.Ds.Tables[0];
                // Every column named here must exist in the returned table, because indexing a
                // missing column name returns null.
                dataGridView1.Columns["ID"].Visible = false;
                dataGridView1.Columns["UserID"].Visible = false;
                dataGridView1.Columns["InsertTime"].Visible = false;
                dataGridView1.Columns["CorpID"].Visible = false;
                dataGridView1.Columns["DeptID"].Visible = false;
                dataGridView1.Columns["PigStyID"].Visible = false;
                dataGridView1.Columns["PigStyNumber"].HeaderText = "猪舍";
                dataGridView1.Columns["DraneraID_Vaccine_VaccineName"].Visible = false;
                dataGridView1.Columns["VaccineName"].HeaderText = "药品名称";
                dataGridView1.Columns["ConsumeTime"].HeaderText = "消耗时间";
                dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
                dataGridView1.Columns["PigAmount"].HeaderText = "猪只数量";
                dataGridView1.Columns["Amount"].HeaderText = "数量";
                dataGridView1.Columns["Price"].HeaderText = "价格";
                dataGridView1.Columns["Remark"].HeaderText = "备注";

                ControlBox = true;
            }
        }

        #endregion

        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            ToolStripButton clickedButton = (ToolStripButton)sender;
            #region 切换
            // Dispatches on the Name of the clicked ToolStripButton; the cast assumes every sender
            // is one.
            switch (clickedButton.Name)
            {
                case "new":
                    test = null;
                    // Permission is granted only when the authority table holds at least one row
                    // whose URL matches the action.
                    test = myPlus.Authority.Select(" URL = 'AddVaccineConsume'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // A null row array tells the editor to create a new record.
                    DataRow[] dr = null;
                    EditVaccineConsume frmNew = new EditVaccineConsume(this, myPlus, dr);
                    frmNew.StartPosition = FormStartPosition.CenterScreen;
                    frmNew.ShowDialog(this);
                    DataBind();
                    break;
                case "edit":
                    test = null;
                    test = myPlus.Authority.Select(" URL = 'EditVaccineConsume'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    int intID2 = 0;
                    // The ID is read from the current grid row; no row, or the totals row, leaves
                    // it at 0.
                    if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null && dataGridView1.Columns.Contains("ID") && dataGridView1.CurrentRow.Cells["ID"].Value != null && (dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != ""))
                        intID2 = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                    if (intID2 == 0)
                    {
                        MessageBox.Show("请选择疫苗消耗", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The editor receives the rows of the last fetched table whose ID matches the
                    // selected one.
                    DataRow[] row = Ds.Tables[0].Select("ID=" + intID2);
                    EditVaccineConsume frmEdit = new EditVaccineConsume(this, myPlus, row);
                    frmEdit.StartPosition = FormStartPosition.CenterScreen;
                    frmEdit.ShowDialog(this);
                    DataBind();
                    break;
                case "find":
                    SearchVaccineConsume frmSearch = new SearchVaccineConsume(myPlus);
                    frmSearch.Owner = this;
                    frmSearch.StartPosition = FormStartPosition.CenterScreen;
                    frmSearch.ShowDialog();
                    // After the search dialog closes, the listing restarts at page one so the new
                    // results are not shown from a stale page.
                    this.PageNo = 1;
                    this.DataBind();
                    break;
                case "del":
                    test = null;
                    test = myPlus.Authority.Select(" URL = 'DelVaccineConsume'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    int ID3 = 0;
                    if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null && dataGridView1.Columns.Contains("ID") && dataGridView1.CurrentRow.Cells["ID"].Value != null && (dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != ""))
                        ID3 = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                    if (ID3 == 0)
                    {
                        MessageBox.Show("请选择VaccineConsume", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        SVaccineConsumeClient bllDel = new SVaccineConsumeClient();
                        // The filter is sent as a text fragment, for example "and ID = 42" for ID
                        // 42.
                        bllDel.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + ID3.ToString());
                        bllDel.Close();
                    }
                    // The page reloads whether the user confirmed or cancelled the deletion.
                    this.DataBind();
                    break;
                case "print":
                    #region 打印
                    {
                        SVaccineConsumeClient bll = new SVaccineConsumeClient();
                        // Fetches up to 10000 rows synchronously on the UI thread and replaces Ds,
                        // so until the next DataBind an edit looks up its ID in this print data
                        // rather than in the grid's table.
                        Ds = bll.getVaccineConsumeTable(myPlus.CorpID, myPlus.DeptID, this.WhereStr, 10000 ,1 );
                        bll.Close();

                        // Only the columns listed here are given report titles.
                        Dictionary<string, string> ColToTitle = new Dictionary<string, string>();

                        ColToTitle.Add("PigStyNumber", "猪舍");
                        ColToTitle.Add("VaccineName", "药品名称");
                        ColToTitle.Add("ConsumeTime", "消耗时间");
                        ColToTitle.Add("EarNumber", "耳号");
                        ColToTitle.Add("PigAmount", "猪只数量");
                        ColToTitle.Add("Amount", "数量");
                        ColToTitle.Add("Price", "价格");
                        ColToTitle.Add("Remark", "备注");

                        Report_Sample frmReport = new Report_Sample(Ds, "VaccineConsume报表", ColToTitle);
                        frmReport.Show();

                        return;
                    }
                    #endregion
            }
            #endregion
        }

        #region 分页

        private void btnPre_Click(object sender, EventArgs e)
        {
            // Previous is enabled only when PageNo is above 1, so the button cannot take the page
            // below 1.
            this.PageNo = this.PageNo - 1;
            this.DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Next is disabled on the last page, so the button cannot go past PageCount.
            this.PageNo = this.PageNo + 1;
            this.DataBind();
        }

        private void btnGoPage_Click(object sender, EventArgs e)
        {
            string pageValue;
            if (cbPageNo.SelectedValue != null)
            {
                pageValue = cbPageNo.SelectedValue.ToString();
                // The numeric check keeps int.Parse from throwing on a value that is not a number.
                if (CommonClass.Common.IsNumberic(pageValue))
                {
                    this.PageNo = int.Parse(pageValue);
                    this.DataBind();
                }
            }
        }

        #endregion
    }
}
