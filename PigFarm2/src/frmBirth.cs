/*
 * Shows a paged, read-only grid of birth records that a remote birth service returns for the
 * current corporation, department and filter string. DataBind starts a background worker: GetData
 * fills PageCount, RecordCount and the DataSet on the worker thread, then Bind runs on the UI
 * thread to rebuild the page picker, append a totals row and set up the columns. Toolbar buttons,
 * paging buttons and the grid's context menu each change PageNo or the filter, or open a modal
 * editor, and then call DataBind again. The worker writes these fields and Bind reads them
 * afterwards, so nothing else should touch them while a load is running.
 */
using CommonClass;
using PigFarm2.SRBirth;
using PigFarm2.Base;
using PigFarm2.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PigFarm2
{
    /// <summary>
    /// A management form built on frmBase, which raises ToolbarButtonClick for the shared toolbar.
    /// </summary>
    public class frmBirth : frmBase
    {
        private IContainer components = (IContainer)null;
        /// <summary>
        /// Rows requested per page from the service, and the figure shown in the record-count
        /// label.
        /// </summary>
        private int PageSize = 500;
        private Panel panel1;
        private Panel panel2;
        private DataGridView dataGridView1;
        private Button btnGoPage;
        private Button btnNext;
        private Button btnPre;
        private ComboBox cbPageNo;
        private Label txtRecordCount;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// Supplies CorpID, DeptID and the Authority table used for every service call and
        /// permission check.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// The page fetched by GetData. Bind appends a totals row to its first table, and the print
        /// action replaces it with a larger fetch.
        /// </summary>
        private DataSet Ds;
        /// <summary>
        /// Filled by GetData and used by Bind to build the page list, clamp PageNo and enable the
        /// paging buttons.
        /// </summary>
        private int PageCount;
        private int RecordCount;
        /// <summary>
        /// Filter text passed unchanged to the page-count, record-count, fetch and print calls. The
        /// main constructor sets it to whitespace, so no extra condition is applied.
        /// </summary>
        private string _WhereStr;
        /// <summary>
        /// Each DataBind call replaces this with a new worker, and GetData reports progress through
        /// it.
        /// </summary>
        private BackgroundWorker worker;
        /// <summary>
        /// Holds the rows from the last Authority lookup. A non-empty result grants the requested
        /// action.
        /// </summary>
        private DataRow[] test;
        /// <summary>
        /// A 1-based page number. Bind lowers it to PageCount when it is too large.
        /// </summary>
        private int _PageNo;

        public string WhereStr
        {
            get
            {
                return this._WhereStr;
            }
            set
            {
                this._WhereStr = value;
            }
        }

        /// <summary>
        /// Written by the paging buttons, the page picker and the find action before each DataBind.
        /// </summary>
        public int PageNo
        {
            get
            {
                return this._PageNo;
            }
            set
            {
                this._PageNo = value;
            }
        }

        /// <summary>
        /// Only builds the controls. It leaves myPlus unset, does not subscribe to the toolbar and
        /// sets no page or filter.
        /// </summary>
        public frmBirth()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Subscribes the toolbar handler, builds the controls, and starts on page 1 with a blank
        /// filter. Loading waits for the Load event.
        /// </summary>
        public frmBirth(SystemPlus _myPlus)
        {
            this.myPlus = _myPlus;
            this.ToolbarButtonClick += new EventHandler(this.ToolbarButton_Click);
            this.InitializeComponent();
            this.PageNo = 1;
            this.WhereStr = "  ";
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// The same as the single-argument constructor, except that the caller's filter is used
        /// from the first load.
        /// </summary>
        public frmBirth(SystemPlus _myPlus, string _Where)
        {
            this.myPlus = _myPlus;
            this.ToolbarButtonClick += new EventHandler(this.ToolbarButton_Click);
            this.InitializeComponent();
            this.PageNo = 1;
            this.WhereStr = _Where;
            this.WindowState = FormWindowState.Maximized;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the paging strip and the grid with its context menu. The two SetChildIndex calls
        /// leave panel2 in front of panel1, so panel1 docks to the top first and panel2 fills the
        /// space left over.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new Container();
            this.panel1 = new Panel();
            this.txtRecordCount = new Label();
            this.cbPageNo = new ComboBox();
            this.btnGoPage = new Button();
            this.btnNext = new Button();
            this.btnPre = new Button();
            this.panel2 = new Panel();
            this.dataGridView1 = new DataGridView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add((Control)this.txtRecordCount);
            this.panel1.Controls.Add((Control)this.cbPageNo);
            this.panel1.Controls.Add((Control)this.btnGoPage);
            this.panel1.Controls.Add((Control)this.btnNext);
            this.panel1.Controls.Add((Control)this.btnPre);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(728, 31);
            this.panel1.TabIndex = 1;
            this.txtRecordCount.AutoSize = true;
            this.txtRecordCount.Location = new Point(271, 9);
            this.txtRecordCount.Name = "txtRecordCount";
            this.txtRecordCount.Size = new Size(41, 12);
            this.txtRecordCount.TabIndex = 4;
            this.txtRecordCount.Text = "记录数";
            this.cbPageNo.FormattingEnabled = true;
            this.cbPageNo.Location = new Point(144, 6);
            this.cbPageNo.Name = "cbPageNo";
            this.cbPageNo.Size = new Size(73, 20);
            this.cbPageNo.TabIndex = 2;
            this.btnGoPage.Location = new Point(224, 3);
            this.btnGoPage.Name = "btnGoPage";
            this.btnGoPage.Size = new Size(28, 23);
            this.btnGoPage.TabIndex = 3;
            this.btnGoPage.Text = "Go";
            this.btnGoPage.UseVisualStyleBackColor = true;
            this.btnGoPage.Click += new EventHandler(this.btnGoPage_Click);
            this.btnNext.Location = new Point(74, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(53, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "下一页";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnPre.Location = new Point(12, 4);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new Size(55, 23);
            this.btnPre.TabIndex = 0;
            this.btnPre.Text = "上一页";
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new EventHandler(this.btnPre_Click);
            this.panel2.Controls.Add((Control)this.dataGridView1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(728, 348);
            this.panel2.TabIndex = 2;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(728, 348);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.SelectionChanged += new EventHandler(this.dataGridView1_SelectionChanged);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[3]
            {
                (ToolStripItem)this.toolStripMenuItem1,
                (ToolStripItem)this.toolStripMenuItem2,
                (ToolStripItem)this.toolStripMenuItem3
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(153, 92);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(152, 22);
            this.toolStripMenuItem1.Text = "断奶";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(152, 22);
            this.toolStripMenuItem2.Text = "转舍";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(152, 22);
            this.toolStripMenuItem3.Text = "变动";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(728, 404);
            this.Controls.Add((Control)this.panel2);
            this.Controls.Add((Control)this.panel1);
            this.Name = "frmBirth";
            this.Text = "繁殖记录管理";
            this.Load += new EventHandler(this.frmBirth_Load);
            this.Controls.SetChildIndex((Control)this.panel1, 0);
            this.Controls.SetChildIndex((Control)this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The first fetch is triggered here, after the constructors have set PageNo and WhereStr.
        /// </summary>
        private void frmBirth_Load(object sender, EventArgs e)
        {
            this.DataBind();
        }

        /// <summary>
        /// Runs one asynchronous load. A fresh ProgressForm and BackgroundWorker are created on
        /// every call, so repeated calls do not share handlers.
        /// </summary>
        public void DataBind()
        {
            // Hides the window's control box while loading. Bind restores it whether the load
            // succeeded or failed.
            this.ControlBox = false;
            ProgressForm progressForm = new ProgressForm();
            progressForm.Show();
            this.worker = new BackgroundWorker();
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new DoWorkEventHandler(this.GetData);
            // The worker's progress reports are forwarded to the progress window.
            this.worker.ProgressChanged += new ProgressChangedEventHandler(progressForm.OnProgressChanged);
            // Bind is subscribed before the progress window's completion handler, so it runs first
            // when the worker finishes.
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Bind);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progressForm.OnProcessCompleted);
            // The argument is not read by GetData, which works from the form's fields.
            this.worker.RunWorkerAsync((object)"");
        }

        /// <summary>
        /// Runs on the worker thread. It makes three service calls with the same corporation,
        /// department and filter, then stores the results in fields for Bind to read.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            PigFarm2.SRBirth.SBirthClient sbirthClient = new PigFarm2.SRBirth.SBirthClient();
            try
            {
                // The page count depends on PageSize. For example, 1,203 matching records at 500
                // per page would give 3 pages if the service rounds up.
                this.PageCount = sbirthClient.GetPageCount(this.myPlus.CorpID, this.myPlus.DeptID, this.WhereStr, this.PageSize);
                this.RecordCount = sbirthClient.GetRecordCount(this.myPlus.CorpID, this.myPlus.DeptID, this.WhereStr);
                this.worker.ReportProgress(20, (object)"");
                // These sleeps only pause the worker thread, which delays the completion handlers
                // by about two seconds in total.
                System.Threading.Thread.Sleep(500);
                this.Ds = sbirthClient.getBirthTable(this.myPlus.CorpID, this.myPlus.DeptID, this.WhereStr, this.PageSize, this.PageNo);
                sbirthClient.Close();
            }
            catch
            {
                // On any failure the client is aborted rather than closed, and the exception is
                // rethrown. The worker then passes it to Bind as e.Error.
                sbirthClient.Abort();
                throw;
            }
            this.worker.ReportProgress(100, (object)"");
            System.Threading.Thread.Sleep(1500);
        }

        /// <summary>
        /// Runs on the UI thread after GetData. It turns the fetched data into the page picker, the
        /// button states, a summary label, a totals row and the visible columns.
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            this.ControlBox = true;
            // Any exception from the service calls ends here as a single generic message. The grid
            // keeps its previous contents.
            if (e.Error != null)
            {
                int num1 = (int)MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (e.Cancelled)
                    return;
                // The grid is detached before rebinding, so it does not keep the columns or rows
                // of the previous page.
                this.dataGridView1.DataSource = (object)null;
                this.dataGridView1.Rows.Clear();
                ArrayList arrayList = new ArrayList();
                // Builds one entry per page. The display key is a page label and the value is the
                // page number as a string, e.g. PageCount 3 gives values "1", "2" and "3".
                for (int index = 0; index < this.PageCount; ++index)
                    arrayList.Add((object)new DictionaryEntry((object)("第" + (index + 1).ToString() + "页"), (object)(index + 1).ToString()));
                this.cbPageNo.DataSource = (object)arrayList;
                this.cbPageNo.DisplayMember = "key";
                this.cbPageNo.ValueMember = "value";
                this.cbPageNo.SelectedIndex = 0;
                // If a new filter shrinks the result, e.g. PageNo 5 with only 2 pages, the form
                // moves to the last page. The data itself was fetched with the old number.
                if (this.PageNo > this.PageCount)
                    this.PageNo = this.PageCount;
                this.cbPageNo.SelectedValue = (object)this.PageNo.ToString();
                // The paging buttons are gated here rather than in their click handlers. With
                // PageNo 3 of 3, Previous is enabled and Next is disabled.
                if (this.PageNo == 1)
                    this.btnPre.Enabled = false;
                else
                    this.btnPre.Enabled = true;
                if (this.PageNo == this.PageCount)
                    this.btnNext.Enabled = false;
                else
                    this.btnNext.Enabled = true;
                this.txtRecordCount.Text = "记录数：" + this.RecordCount.ToString() + "条，每页" + this.PageSize.ToString() + "条，共" + (object)this.PageCount + "页";
                // Each Compute call sums one column over every row of the page; the filter "true"
                // matches all rows. When no row contributes, Compute returns DBNull, which prints
                // as an empty string.
                string str1 = this.Ds.Tables[0].Compute("Sum(Piggys)", "true").ToString();
                string str2 = this.Ds.Tables[0].Compute("Sum(LivePiggys)", "true").ToString();
                string str3 = this.Ds.Tables[0].Compute("Sum(LivePiggysWeight)", "true").ToString();
                string str4 = this.Ds.Tables[0].Compute("Sum(StillbornPiggys)", "true").ToString();
                string str5 = this.Ds.Tables[0].Compute("Sum(Mummys)", "true").ToString();
                string str6 = this.Ds.Tables[0].Compute("Sum(Deformitys)", "true").ToString();
                string str7 = this.Ds.Tables[0].Compute("Sum(Weaks)", "true").ToString();
                string str8 = this.Ds.Tables[0].ToString();
                // The totals row goes into the same table as the data, so it shows up as the
                // grid's last row. Each count falls back to "0" when its sum fails the Common
                // check.
                DataRow row = this.Ds.Tables[0].NewRow();
                row["BirthTime"] = (object)System.DateTime.Today;
                row["SowEarNumber"] = (object)"合计";
                row["RealName"] = (object)str8;
                row["Piggys"] = (object)(Common.IsNumberic(str1) ? str1 : "0");
                row["LivePiggys"] = (object)(Common.IsNumberic(str2) ? str2 : "0");
                row["LivePiggysWeight"] = (object)(Common.IsDecimal(str3) ? str3 : "0");
                row["StillbornPiggys"] = (object)(Common.IsNumberic(str4) ? str4 : "0");
                row["Mummys"] = (object)(Common.IsNumberic(str5) ? str5 : "0");
                row["Deformitys"] = (object)(Common.IsNumberic(str6) ? str6 : "0");
                row["Weaks"] = (object)(Common.IsNumberic(str7) ? str7 : "0");
                // This row becomes part of Ds. It is sent to edit-by-ID lookups but is never
                // saved.
                this.Ds.Tables[0].Rows.Add(row);
                // The column names below must exist in the service's table, or the indexer lookups
                // throw.
                this.dataGridView1.DataSource = (object)this.Ds.Tables[0];
                this.dataGridView1.Columns["ID"].Visible = false;
                this.dataGridView1.Columns["UserID"].Visible = false;
                this.dataGridView1.Columns["InsertTime"].Visible = false;
                this.dataGridView1.Columns["CorpID"].Visible = false;
                this.dataGridView1.Columns["DeptID"].Visible = false;
                this.dataGridView1.Columns["PigStyID"].Visible = false;
                this.dataGridView1.Columns["PigStyNumber"].HeaderText = "舍号";
                this.dataGridView1.Columns["RealName"].HeaderText = "操作员";
                this.dataGridView1.Columns["BirthTime"].HeaderText = "分娩时间";
                this.dataGridView1.Columns["SowEarNumber"].HeaderText = "母猪耳号";
                this.dataGridView1.Columns["BoarEarNumber"].Visible = false;
                this.dataGridView1.Columns["BirthTimes"].HeaderText = "胎次";
                this.dataGridView1.Columns["Piggys"].HeaderText = "总产仔数";
                this.dataGridView1.Columns["LivePiggys"].HeaderText = "活仔数";
                this.dataGridView1.Columns["LivePiggysWeight"].HeaderText = "活仔重量";
                this.dataGridView1.Columns["StillbornPiggys"].HeaderText = "死仔数";
                this.dataGridView1.Columns["Mummys"].HeaderText = "木乃伊数";
                this.dataGridView1.Columns["Deformitys"].HeaderText = "畸形头数";
                this.dataGridView1.Columns["Weaks"].HeaderText = "弱仔头数";
                this.dataGridView1.Columns["remark"].HeaderText = "备注";
                this.dataGridView1.Columns["WeanTime"].HeaderText = "断奶时间";
                this.dataGridView1.Columns["Weans"].Visible = false;
                this.dataGridView1.Columns["IntervalDays"].Visible = false;
                this.dataGridView1.Columns["WeanWeight"].Visible = false;
                this.dataGridView1.Columns["MilkPerformance"].Visible = false;
                this.dataGridView1.Columns["MatingWeanDays"].Visible = false;
                this.dataGridView1.Columns["Fosters"].Visible = false;
                this.dataGridView1.Columns["Meats"].Visible = false;
                this.dataGridView1.Columns["Breeders"].Visible = false;
                this.dataGridView1.Columns["Boars"].Visible = false;
                this.dataGridView1.Columns["Sows"].Visible = false;
                this.dataGridView1.Columns["MatingID"].Visible = false;
                this.ControlBox = true;
            }
        }

        /// <summary>
        /// Dispatches on the name of the toolbar button that was clicked. The new, edit and delete
        /// actions first check that Authority contains a row for the matching URL.
        /// </summary>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            ToolStripButton toolStripButton = (ToolStripButton)sender;
            switch (toolStripButton.Name)
            {
                case "new":
                    // Opens the editor with no rows, meaning a new record. The grid is reloaded
                    // after the modal dialog closes.
                    this.test = this.myPlus.Authority.Select(" URL = 'AddBirth'");
                    if (this.test.Length != 0 && this.test != null)
                    {
                        new EditBirth(this, this.myPlus, (DataRow[])null)
                        {
                            StartPosition = FormStartPosition.CenterScreen
                        }.ShowDialog((IWin32Window)this);
                        this.DataBind();
                        break;
                    }
                    int num1 = (int)MessageBox.Show("您没有权限执行此操作");
                    break;
                case "edit":
                    this.test = this.myPlus.Authority.Select(" URL = 'EditBirth'");
                    if (this.test.Length != 0 && this.test != null)
                    {
                        // Reads the current row's ID. It yields 0 when the grid is empty, no row
                        // is current, the ID column is missing, or the cell is null or empty
                        // (DBNull prints as empty). A 0 is treated as no selection.
                        int row = this.dataGridView1.Rows.Count > 0 ? (!(this.dataGridView1.CurrentRow != null) ? 0 : (this.dataGridView1.Columns.Contains("ID") ? (this.dataGridView1.CurrentRow.Cells["ID"].Value == null ? 0 : (this.dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "" ? Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ID"].Value) : 0)) : 0)) : 0;
                        if (Convert.ToInt32(row) == 0)
                        {
                            int num2 = (int)MessageBox.Show("请选择繁殖记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }

                        // The matching rows come from the page already loaded, not from a new
                        // service call.
                        DataRow[] array = this.Ds.Tables[0].Select("ID=" + row);

                        new EditBirth(this, this.myPlus, array)
                        {
                            StartPosition = FormStartPosition.CenterScreen
                        }.ShowDialog((IWin32Window)this);
                        this.DataBind();
                        break;
                    }
                    int num3 = (int)MessageBox.Show("您没有权限执行此操作");
                    break;
                case "find":
                    new SearchBirth(this.myPlus)
                    {
                        Owner = (Form)this,
                        StartPosition = FormStartPosition.CenterScreen
                    }.ShowDialog();
                    // After a search the form goes back to page 1, because the result can have
                    // fewer pages than before.
                    this.PageNo = 1;
                    this.DataBind();
                    break;
                case "del":
                    this.test = this.myPlus.Authority.Select(" URL = 'DelBirth'");
                    if (this.test.Length != 0 && this.test != null)
                    {
                        // Uses the same ID extraction as edit, so an unselected or ID-less row is
                        // rejected before any confirmation.
                        int num4 = this.dataGridView1.Rows.Count > 0 ? (this.dataGridView1.CurrentRow == null ? 0 : (this.dataGridView1.Columns.Contains("ID") ? (this.dataGridView1.CurrentRow.Cells["ID"].Value == null ? 0 : (this.dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "" ? Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ID"].Value) : 0)) : 0)) : 0;
                        if (Convert.ToInt32(num4) == 0)
                        {
                            int num2 = (int)MessageBox.Show("请选择繁殖记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        {
                            SBirthClient MySBirth = new SBirthClient();
                            // The condition is sent as a fragment beginning with "and", e.g. "and
                            // ID = 42". An empty return string means success, and any other text
                            // is shown to the user.
                            string str = MySBirth.Deletes(
                                this.myPlus.CorpID, 
                                this.myPlus.DeptID,
                                "and ID = " + num4.ToString()
                                );
                            MySBirth.Close();

                            // On an error message, the grid is not reloaded.
                            if (str != "")
                            {
                                int num2 = (int)MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                            this.DataBind();
                        }
                        else
                            this.DataBind();
                        break;
                    }
                    int num5 = (int)MessageBox.Show("您没有权限执行此操作");
                    break;
                case "print":

                    SBirthClient client = new SBirthClient();
                    // Fetches up to 10,000 rows of the current filter in a single call,
                    // overwriting Ds, so the report is not limited to the visible page.
                    Ds = client.getBirthTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    client.Close();
                    // Maps data column names to the header text given to the report. Columns not
                    // listed here are given no header text.
                    Dictionary<string, string> headstring = new Dictionary<string, string>();
                    headstring.Add("BirthTime", "分娩时间");
                    headstring.Add("PigStyNumber", "舍号");
                    headstring.Add("SowEarNumber", "母猪耳号");
                    headstring.Add("Piggys", "总产仔数");
                    headstring.Add("LivePiggys", "活仔数");
                    headstring.Add("LivePiggysWeight", "活仔重量");
                    headstring.Add("StillbornPiggys", "死仔数");
                    headstring.Add("Mummys", "木乃伊数");
                    headstring.Add("Deformitys", "畸形头数");
                    headstring.Add("Weaks", "弱仔头数");
                    headstring.Add("remark", "备注");
                    Report_Sample report = new Report_Sample(Ds, "繁殖记录报表", headstring);
                    report.Show();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// There is no lower bound here. Bind disables this button on page 1, which keeps PageNo
        /// from reaching 0 this way.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            PageNo = PageNo - 1;
            DataBind();
        }

        /// <summary>
        /// There is no upper bound here. Bind disables this button on the last page.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo = PageNo + 1;
            DataBind();
        }

        /// <summary>
        /// Loads the page whose value the picker holds, e.g. "2" for the second entry. Values that
        /// fail the numeric check are ignored.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (this.cbPageNo.SelectedValue != null)
            {
                string str = this.cbPageNo.SelectedValue.ToString();
                if (Common.IsNumberic(str))
                {
                    this.PageNo = int.Parse(str);
                    this.DataBind();
                }
            }
        }

        /// <summary>
        /// Shows the first context-menu item only when the current record's WeanTime cell is empty.
        /// For example, a record that already has a wean time hides it.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dataGridView1.Rows.Count <= 0)
                return;
            int index = this.dataGridView1.CurrentRow.Index;
            string str1 = this.dataGridView1.Rows[index].Cells["SowEarNumber"].Value.ToString();
            string str2 = this.dataGridView1.Rows[index].Cells["PigStyID"].Value.ToString();
            string str3 = this.dataGridView1.Rows[index].Cells["PigStyNumber"].Value.ToString();
            string str4 = this.dataGridView1.Rows[index].Cells["WeanTime"].Value.ToString();
            if (str4 == "")
                this.toolStripMenuItem1.Visible = true;
            else
                this.toolStripMenuItem1.Visible = false;
        }

        /// <summary>
        /// Looks up the sow's pig-sty ID as of today by ear number, then the sty's number, and
        /// opens the move dialog with no existing rows. The grid is reloaded afterwards.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int index = this.dataGridView1.CurrentRow.Index;
                string earNumber = this.dataGridView1.Rows[index].Cells["SowEarNumber"].Value.ToString();
                // The ID comes back as a string and is parsed back to an int for the number
                // lookup. That lookup needs an integer result here.
                string str1 = DataCheck.GePigStyIDByEarNumber(this.myPlus.CorpID, this.myPlus.DeptID, System.DateTime.Today, earNumber).ToString();
                string str2 = DataCheck.GetPigStyNumberByID(this.myPlus.CorpID, this.myPlus.DeptID, int.Parse(str1));
                DataRow[] dataRowArray = (DataRow[])null;
                EditMoveSty editMoveSty = new EditMoveSty(this.myPlus, dataRowArray, earNumber, str1, str2);
                editMoveSty.StartPosition = FormStartPosition.CenterScreen;
                int num = (int)editMoveSty.ShowDialog((IWin32Window)this);
                this.DataBind();
            }
            else
            {
                int num = (int)MessageBox.Show("请选择繁殖记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Follows the same lookup sequence as the move handler, but opens EditChange.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int index = this.dataGridView1.CurrentRow.Index;
                string earNumber = this.dataGridView1.Rows[index].Cells["SowEarNumber"].Value.ToString();
                string str1 = DataCheck.GePigStyIDByEarNumber(this.myPlus.CorpID, this.myPlus.DeptID, System.DateTime.Today, earNumber).ToString();
                string str2 = DataCheck.GetPigStyNumberByID(this.myPlus.CorpID, this.myPlus.DeptID, int.Parse(str1));
                DataRow[] dataRowArray = (DataRow[])null;
                EditChange editChange = new EditChange(this.myPlus, dataRowArray, earNumber, str1, str2);
                editChange.StartPosition = FormStartPosition.CenterScreen;
                int num = (int)editChange.ShowDialog((IWin32Window)this);
                this.DataBind();
            }
            else
            {
                int num = (int)MessageBox.Show("请选择繁殖记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Follows the same lookup sequence as the move handler, but opens EditWean. This is the
        /// item that SelectionChanged hides once WeanTime is set.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int index = this.dataGridView1.CurrentRow.Index;
                string earNumber = this.dataGridView1.Rows[index].Cells["SowEarNumber"].Value.ToString();
                string str1 = DataCheck.GePigStyIDByEarNumber(this.myPlus.CorpID, this.myPlus.DeptID, System.DateTime.Today, earNumber).ToString();
                string str2 = DataCheck.GetPigStyNumberByID(this.myPlus.CorpID, this.myPlus.DeptID, int.Parse(str1));
                DataRow[] dataRowArray = (DataRow[])null;
                EditWean editWean = new EditWean(this.myPlus, dataRowArray, earNumber, str1, str2);
                editWean.StartPosition = FormStartPosition.CenterScreen;
                int num = (int)editWean.ShowDialog((IWin32Window)this);
                this.DataBind();
            }
            else
            {
                int num = (int)MessageBox.Show("请选择繁殖记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
