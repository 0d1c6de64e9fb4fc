/*
 * Lists weather records a page at a time. A BackgroundWorker fetches the page count, record count
 * and one page of rows from SWeatherClient into shared fields, and Bind then fills the grid, page
 * selector and previous/next buttons on the UI thread. PageNo and WhereStr drive every fetch; the
 * paging buttons change PageNo and call DataBind again. Toolbar actions look up a matching URL in
 * myPlus.Authority before add, edit or delete, open EditWeather modally, and rebind afterwards.
 * Print fetches up to 10000 rows and hands them to Report_Sample with display headers.
 */
using CommonClass;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using PigFarm2.Base;
using PigFarm2.SRWeather;

namespace PigFarm2
{
    public class frmWeather : frmBase
    {
        public frmWeather()
        {
            InitializeComponent();
        }

        SystemPlus myPlus = null;

        /// <summary>
        /// Rows per page, used both for the page count query and for the page fetch.
        /// </summary>
        int PageSize = 500;
        /// <summary>
        /// PageCount, RecordCount and Ds are written by GetData on the worker thread and read by
        /// Bind only after the worker completes.
        /// </summary>
        int PageCount;
        int RecordCount;
        /// <summary>
        /// Result of the most recent permission lookup in myPlus.Authority.
        /// </summary>
        DataRow[] test;

        DataSet Ds;
        private Panel panel1;
        private Panel panel2;
        private DataGridView dataGridView1;
        private Button btnGoPage;
        private Button btnNext;
        private Button btnPre;
        private ComboBox cbPageNo;
        private Label txtRecordCount;

        /// <summary>
        /// Replaced by a new worker on each DataBind; GetData reports progress through this field.
        /// </summary>
        BackgroundWorker worker = null;

        private string _WhereStr;
        private int _PageNo;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbPageNo = new System.Windows.Forms.ComboBox();
            this.btnGoPage = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.txtRecordCount = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.txtRecordCount);
            this.panel1.Controls.Add(this.cbPageNo);
            this.panel1.Controls.Add(this.btnGoPage);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnPre);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(728, 31);
            this.panel1.TabIndex = 1;
            // 
            // cbPageNo
            // 
            this.cbPageNo.FormattingEnabled = true;
            this.cbPageNo.Location = new System.Drawing.Point(144, 6);
            this.cbPageNo.Name = "cbPageNo";
            this.cbPageNo.Size = new System.Drawing.Size(73, 20);
            this.cbPageNo.TabIndex = 2;
            // 
            // btnGoPage
            // 
            this.btnGoPage.Location = new System.Drawing.Point(224, 3);
            this.btnGoPage.Name = "btnGoPage";
            this.btnGoPage.Size = new System.Drawing.Size(28, 23);
            this.btnGoPage.TabIndex = 3;
            this.btnGoPage.Text = "Go";
            this.btnGoPage.UseVisualStyleBackColor = true;
            this.btnGoPage.Click += new System.EventHandler(this.btnGoPage_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(74, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(53, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "下一页";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.Location = new System.Drawing.Point(12, 4);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(55, 23);
            this.btnPre.TabIndex = 0;
            this.btnPre.Text = "上一页";
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(728, 348);
            this.panel2.TabIndex = 2;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(728, 348);
            this.dataGridView1.TabIndex = 0;
            // 
            // txtRecordCount
            // 
            this.txtRecordCount.AutoSize = true;
            this.txtRecordCount.Location = new System.Drawing.Point(344, 9);
            this.txtRecordCount.Name = "txtRecordCount";
            this.txtRecordCount.Size = new System.Drawing.Size(41, 12);
            this.txtRecordCount.TabIndex = 5;
            this.txtRecordCount.Text = "记录数";
            // 
            // frmWeather
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 404);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmWeather";
            this.Text = "天气管理";
            this.Load += new System.EventHandler(this.frmWeather_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The toolbar handler is attached before the controls are built. PageNo 1 and an empty
        /// WhereStr make the first load fetch page one with no extra filter.
        /// </summary>
        public frmWeather(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new System.EventHandler(this.ToolbarButton_Click);//工具条事件

            InitializeComponent();

            this.PageNo = 1;
            this.WhereStr = "";

            this.WindowState = FormWindowState.Maximized;
        }

        private void frmWeather_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// ControlBox is turned off so the form cannot be closed from the title bar while loading;
        /// Bind turns it back on. Bind is subscribed before progress.OnProcessCompleted, so the
        /// grid is filled before the progress form handles completion.
        /// </summary>
        private void DataBind()
        {
            this.ControlBox = false;

            ProgressForm progress = new ProgressForm();
            progress.Show();

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(progress.OnProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progress.OnProcessCompleted);
            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs on the worker thread. The client is closed in finally even when a call throws, and
        /// the exception then reaches Bind as e.Error. The two sleeps add two seconds to every load
        /// on the worker thread.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            SWeatherClient MySvr = new SWeatherClient();
            try
            {
                PageCount = MySvr.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
                RecordCount = MySvr.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);

                // Progress goes to 20 after both counts and to 100 after the page rows arrive.
                worker.ReportProgress(20, "");

                System.Threading.Thread.Sleep(500);

                Ds = MySvr.getWeatherTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
            }
            finally
            {
                MySvr.Close();
            }

            worker.ReportProgress(100, "");

            System.Threading.Thread.Sleep(1500);
        }

        /// <summary>
        /// Runs on the UI thread once GetData has finished. On error only a message is shown, and
        /// the grid keeps its previous contents.
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            this.ControlBox = true;

            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (e.Cancelled)
            {
                return;
            }

            ArrayList arr = new ArrayList();
            // One entry per page, shown as 第n页 with value n; for a PageCount of 3 the values are
            // "1", "2", "3".
            for (int i = 0; i < PageCount; i++)
                arr.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            cbPageNo.DataSource = arr;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;

            // Keeps the selector in range when the page count has shrunk; at page 3 with 2 pages
            // left, PageNo becomes 2.
            if (PageNo > PageCount)
                PageNo = PageCount;

            cbPageNo.SelectedValue = PageNo.ToString();

            // On the first page Previous is disabled and on the last page Next is disabled; with a
            // single page both are off.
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

            // Shows the record count, page size and page count as returned by the service.
            txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";

            // Every column named below must exist in the returned table, because each one is
            // looked up by name. Key and ownership columns are hidden and the rest get display
            // headers.
            dataGridView1.DataSource = Ds.Tables[0];

            dataGridView1.Columns["ID"].Visible = false;

            dataGridView1.Columns["UserID"].Visible = false;

            dataGridView1.Columns["InsertTime"].Visible = false;

            dataGridView1.Columns["CorpID"].Visible = false;

            dataGridView1.Columns["DeptID"].Visible = false;

            dataGridView1.Columns["WeatherTime"].HeaderText = "时间";

            dataGridView1.Columns["Temperature"].HeaderText = "温度";

            dataGridView1.Columns["Humidity"].HeaderText = "湿度";

            dataGridView1.Columns["WindForce"].HeaderText = "风力";

            // DraneraCodu_RainOrShine is hidden while RainOrShine is shown with a header.
            dataGridView1.Columns["DraneraCodu_RainOrShine"].Visible = false;

            dataGridView1.Columns["RainOrShine"].HeaderText = "晴雨";

            dataGridView1.Columns["Remark"].HeaderText = "备注";

            this.ControlBox = true;
        }

        /// <summary>
        /// Dispatches on the Name of the clicked ToolStripButton: new, edit, find, del or print.
        /// </summary>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = (ToolStripButton)sender;

            switch (btn.Name)
            {
                case "new":

                    //判断权限
                    test = myPlus.Authority.Select(" URL = 'AddWeather'");
                    // An empty result from the URL filter means the user lacks the right, and the
                    // action stops.
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }

                    // A new record passes null rows to EditWeather, whereas edit passes the
                    // selected row.
                    DataRow[] dr = null;

                    EditWeather frmNew = new EditWeather(this, myPlus, dr);
                    frmNew.StartPosition = FormStartPosition.CenterScreen;
                    frmNew.ShowDialog(this);

                    // The list is rebound after the dialog closes, whatever the dialog's result.
                    DataBind();
                    break;

                case "edit":

                    //判断权限
                    test = myPlus.Authority.Select(" URL = 'EditWeather'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }

                    // ID stays 0 unless the grid has a current row with a non-empty ID cell, and 0
                    // is treated as nothing selected.
                    int ID = 0;
                    if (dataGridView1.Rows.Count > 0)
                    {
                        if (dataGridView1.CurrentRow != null)
                        {
                            if (dataGridView1.Columns.Contains("ID"))
                            {
                                if (dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                {
                                    ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                }
                            }
                        }
                    }

                    if (ID == 0)
                    {
                        MessageBox.Show("请选择天气", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    DataTable temp = Ds.Tables[0];
                    // Finds the full row in the cached data set by its ID, so ID 42 becomes the
                    // filter "ID=42".
                    DataRow[] dr1 = temp.Select("ID=" + ID);

                    EditWeather frmEdit = new EditWeather(this, myPlus, dr1);
                    frmEdit.StartPosition = FormStartPosition.CenterScreen;
                    frmEdit.ShowDialog(this);

                    DataBind();
                    break;

                case "find":
                    SearchWeather frmSearch = new SearchWeather(myPlus);
                    frmSearch.Owner = this;
                    frmSearch.StartPosition = FormStartPosition.CenterScreen;
                    frmSearch.ShowDialog();

                    // The search dialog gets this form as Owner; afterwards the list restarts at
                    // page one, since the result may have fewer pages.
                    PageNo = 1;
                    DataBind();
                    break;

                case "del":

                    test = myPlus.Authority.Select(" URL = 'DelWeather'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }


                    // Holds the selected record's ID, read the same way as in edit.
                    int UserID = 0;
                    if (dataGridView1.Rows.Count > 0)
                    {
                        if (dataGridView1.CurrentRow != null)
                        {
                            if (dataGridView1.Columns.Contains("ID"))
                            {
                                if (dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                {
                                    UserID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                }
                            }
                        }
                    }

                    if (UserID == 0)
                    {
                        MessageBox.Show("请选择Weather", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        SWeatherClient MySvr = new SWeatherClient();
                        // The condition "and ID = 42" (for ID 42) is sent as the filter. The
                        // delete runs only on OK, but the list is rebound either way.
                        MySvr.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + UserID);
                        MySvr.Close();
                    }
                    DataBind();
                    break;
                case "print":
                    {
                        SWeatherClient MySvr = new SWeatherClient();
                        // Fetches page one with a page size of 10000 and overwrites Ds, so a later
                        // edit lookup searches this larger set instead of the grid's page.
                        Ds = MySvr.getWeatherTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                        MySvr.Close();
                        // Maps column names to report headers for the columns the report shows.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("WeatherTime", "时间");
                        dic.Add("Temperature", "温度");
                        dic.Add("Humidity", "湿度");
                        dic.Add("WindForce", "风力");
                        dic.Add("RainOrShine", "晴雨");
                        dic.Add("Remark", "备注");

                        Report_Sample Rp = new Report_Sample(Ds, "Weather报表", dic);
                        Rp.Show();
                    }
                    break;

            }
        }

        /// <summary>
        /// Previous and Next only move PageNo by one; Bind's button enabling keeps them within the
        /// page range.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            PageNo--;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo++;
            DataBind();
        }

        /// <summary>
        /// Passed unchanged as the filter to every service query, so it must be a fragment the
        /// service accepts; the empty string means no filter.
        /// </summary>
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
        /// Jumps only when a page is selected and its value passes Common.IsNumberic.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string tempText = cbPageNo.SelectedValue.ToString();
                if (Common.IsNumberic(tempText))
                {
                    PageNo = int.Parse(tempText);
                    DataBind();
                }
            }
        }

    }
}
