/*
 * Shows a paged grid of vaccine programs for the current corp and department and drives add, edit,
 * search, delete and print from the base form's toolbar. DataBind starts a BackgroundWorker whose
 * GetData fetches the page count, the record count and the current page from the SVaccineProgram
 * service into the shared fields PageCount, RecordCount and Ds. Bind then runs on completion to
 * rebuild the page list, set the prev/next buttons and fill the grid. PageNo and WhereStr are the
 * state that the paging buttons and toolbar actions change before each DataBind call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using System.ServiceModel;
using System.ServiceModel.Channels;
using CommonClass;
namespace PigFarm2
{
    /// <summary>
    /// 类名：frmVaccineProgram
    /// 功能：VaccineProgram档案
    /// </summary>
    public class frmVaccineProgram : PigFarm2.Base.frmBase
    {
        #region 定义变量

        /// <summary>
        /// Supplies CorpID, DeptID and the Authority permission table; only the second constructor
        /// sets it.
        /// </summary>
        SystemPlus myPlus = null;
        /// <summary>
        /// Written by GetData on the worker thread and by the print action, then read by Bind and
        /// by the edit lookup.
        /// </summary>
        private DataSet Ds = null;
        private int PageCount;
        private int RecordCount;
        /// <summary>
        /// Holds the permission rows from the latest toolbar check.
        /// </summary>
        DataRow[] test = null;
        #endregion
        #region 构造函数
        public frmVaccineProgram()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Subscribes to the base form's ToolbarButtonClick, then sets page 1 and an empty
        /// condition so the first Load fetches the first page.
        /// </summary>
        public frmVaccineProgram(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            //页面权限
            this.ToolbarButtonClick += new System.EventHandler(this.ToolbarButton_Click);
            InitializeComponent();
            this.PageNo = 1;
            this.WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
        }

        #endregion
        #region 标准类
        private string _WhereStr;// 查询条件
        private int _PageNo;//页号
        /// <summary>
        /// Passed to both GetPageCount and getVaccineProgramTable and shown in the record-count
        /// label.
        /// </summary>
        private int PageSize = 500;//每页记录数
        #endregion

        #region 属性列表

        /// <summary>
        /// Public, and passed verbatim as the condition to every service query on this form.
        /// </summary>
        public string WhereStr
        {
            get { return this._WhereStr; }
            set { this._WhereStr = value; }
        }

        /// <summary>
        /// 1-based page number; Bind pulls it down to PageCount when it is too large.
        /// </summary>
        public int PageNo
        {
            get { return this._PageNo; }
            set { this._PageNo = value; }
        }

        #endregion
        #region 窗体事件
        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="sender">VaccineProgram数据窗体</param>
        /// <param name="e"></param>
        private void frmVaccineProgram_Load(object sender, EventArgs e)
        {
            // The first fetch happens on Load, after the constructor has set PageNo and WhereStr.
            this.DataBind();
        }

        #endregion
        #region 数据库访问
        /// <summary>
        /// Replaced by a new worker on every DataBind; GetData reports progress through this field,
        /// so it must point to the running worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker worker = null;


        /// <summary>
        /// 获得数据
        /// </summary>
        private void DataBind()
        {

            // Hides the title-bar buttons while loading; Bind turns them back on at its end on
            // every path.
            this.ControlBox = false;
            ProgressForm pogressForm = new ProgressForm();
            pogressForm.Show();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.GetData);
            this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(pogressForm.OnProgressChanged);
            // Bind is attached before the progress form's completion handler, so it runs first
            // when the worker finishes.
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bind);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(pogressForm.OnProcessCompleted);
            this.worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls. It fetches the counts, reports 20%,
        /// waits 500 ms and fetches the page. On any failure it aborts the client and rethrows, so
        /// the error reaches Bind through e.Error. The final 1500 ms sleep delays completion after
        /// the 100% report.
        /// </summary>
        private void GetData(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            SRVaccineProgram.SVaccineProgramClient service = new SRVaccineProgram.SVaccineProgramClient();
            try
            {
                PageCount = service.GetPageCount(myPlus.CorpID, myPlus.DeptID, this.WhereStr, this.PageSize);
                RecordCount = service.GetRecordCount(myPlus.CorpID, myPlus.DeptID, this.WhereStr);
                worker.ReportProgress(20, "");
                System.Threading.Thread.Sleep(500);
                Ds = service.getVaccineProgramTable(myPlus.CorpID, myPlus.DeptID, this.WhereStr, this.PageSize, this.PageNo);
                service.Close();
            }
            catch
            {
                service.Abort();
                throw;
            }
            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }

        /// <summary>
        /// Runs when the worker finishes. Any error gives a generic message and leaves the grid as
        /// it was; otherwise the paging controls and the grid are rebuilt from the fields GetData
        /// set.
        /// </summary>
        private void Bind(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)//判断是否加载数据出错
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!e.Cancelled)//判断是否加载数据失败
            {
                //重新加载分页下拉列表
                ArrayList arrayList = new ArrayList();
                // With PageCount 3 this builds entries displayed "第1页" to "第3页" with values "1" to
                // "3".
                for (int i = 0; i < PageCount; i++)
                {
                    arrayList.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
                }
                cbPageNo.DataSource = arrayList;
                cbPageNo.DisplayMember = "key";
                cbPageNo.ValueMember = "value";
                if (arrayList.Count > 0)
                {
                    cbPageNo.SelectedIndex = 0;
                }

                //重新加载分页信息
                //重新选择分页下拉列表

                if (this.PageNo > PageCount)
                {
                    // For example, PageNo 4 with PageCount 3 becomes 3, as happens after deletes
                    // shrink the result.
                    this.PageNo = PageCount;
                }
                // Selects the entry whose value string equals PageNo, replacing the index-0 choice
                // made above.
                cbPageNo.SelectedValue = this.PageNo.ToString();
                //判断上一页按钮是否可用
                if (this.PageNo == 1)
                {
                    // Disabled on page 1 so btnPre_Click cannot decrement below 1; for page 2 of 3
                    // both buttons are enabled.
                    this.btnPre.Enabled = false;
                }
                else
                {
                    this.btnPre.Enabled = true;
                }
                //判断下一页按钮按钮是否可用
                if (this.PageNo == PageCount)
                {
                    // Disabled on the last page so btnNext_Click cannot go past PageCount.
                    this.btnNext.Enabled = false;
                }
                else
                {
                    this.btnNext.Enabled = true;
                }
                //重新加载记录数
                this.txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";
                // Every column named below must exist in the returned table; key and ID columns
                // are hidden and the name columns get Chinese headers.
                dataGridView1.DataSource = Ds.Tables[0];
                dataGridView1.Columns["ID"].Visible = false;
                dataGridView1.Columns["UserID"].Visible = false;
                dataGridView1.Columns["InsertTime"].Visible = false;
                dataGridView1.Columns["CorpID"].Visible = false;
                dataGridView1.Columns["DeptID"].Visible = false;
                dataGridView1.Columns["VaccineProgramName"].HeaderText = "免疫名称";
                dataGridView1.Columns["DraneraID_Vaccine_VaccineName"].Visible = false;
                dataGridView1.Columns["VaccineName"].HeaderText = "疫苗";
                dataGridView1.Columns["PigTypeID"].Visible = false;
                dataGridView1.Columns["PigTypeName"].HeaderText = "猪类";
                dataGridView1.Columns["DraneraCodd_PromptType"].Visible = false;
                dataGridView1.Columns["PromptType"].HeaderText = "提示类型";
                dataGridView1.Columns["VaccineBegin"].HeaderText = "开始";
                dataGridView1.Columns["VaccineEnd"].HeaderText = "结束";
                dataGridView1.Columns["Dose"].HeaderText = "剂量";
                dataGridView1.Columns["Remark"].HeaderText = "备注";
            }

            this.ControlBox = true;
        }
        #endregion



        /// <summary>
        /// Dispatches on the clicked ToolStripButton's Name; each action except print reloads the
        /// grid afterwards.
        /// </summary>
        private void ToolbarButton_Click(object sender, System.EventArgs e)
        {
            ToolStripButton toolButton = (ToolStripButton)sender;
            switch (toolButton.Name)
            {
                case "new"://新增
                    // Permission is granted only if the Authority table has a row whose URL is the
                    // action name; otherwise the user gets a message and nothing else happens.
                    test = myPlus.Authority.Select(" URL = 'AddVaccineProgram'");
                    if (!(test.Length > 0) || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // The new-record dialog gets null rows, while the edit case passes the
                    // selected row.
                    DataRow[] testRow = null;
                    EditVaccineProgram addVaccineProgram = new EditVaccineProgram(this, myPlus, testRow);
                    addVaccineProgram.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    addVaccineProgram.ShowDialog(this);
                    // ShowDialog blocks until the dialog closes, so the reload sees any saved
                    // changes.
                    this.DataBind();
                    break;
                case "edit"://编辑
                    test = myPlus.Authority.Select(" URL = 'EditVaccineProgram'");
                    if (!(test.Length > 0) || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    int vaccineprogramID = 0;
                    // The ID comes from the grid's current row; any failed check leaves 0, which
                    // triggers the "select a program" prompt.
                    if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null && dataGridView1.Columns.Contains("ID") && dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                    {
                        vaccineprogramID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                    }
                    if (vaccineprogramID == 0)
                    {
                        MessageBox.Show("请选择免疫程序", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    DataTable myDataRowss = Ds.Tables[0];
                    // Looks up the full row in the cached page by filter, e.g. "ID=5".
                    DataRow[] myDataRows = myDataRowss.Select("ID=" + vaccineprogramID);
                    EditVaccineProgram editVaccineProgram = new EditVaccineProgram(this, myPlus, myDataRows);
                    editVaccineProgram.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    editVaccineProgram.ShowDialog(this);
                    this.DataBind();
                    break;
                case "find"://查询
                    SearchVaccineProgram searchVaccineProgram = new SearchVaccineProgram(myPlus);
                    searchVaccineProgram.Owner = this;
                    searchVaccineProgram.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    searchVaccineProgram.ShowDialog();
                    // Resets to page 1 because the new condition may return fewer pages.
                    this.PageNo = 1;
                    this.DataBind();
                    break;
                case "del"://删除
                    test = myPlus.Authority.Select(" URL = 'DelVaccineProgram'");
                    if (!(test.Length > 0) || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    Int32 vaccineprogramId = 0;//主键

                    if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null && dataGridView1.Columns.Contains("ID") && dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                    {
                        vaccineprogramId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                    }
                    if (vaccineprogramId == 0)
                    {
                        MessageBox.Show("请选择VaccineProgram", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Deletes only after OK; the service receives the condition text "and ID = 5"
                    // for ID 5. The grid reloads either way.
                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        SRVaccineProgram.SVaccineProgramClient service = new SRVaccineProgram.SVaccineProgramClient();
                        service.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + vaccineprogramId.ToString());
                        service.Close();
                    }
                    this.DataBind();
                    break;
                case "print":
                    SRVaccineProgram.SVaccineProgramClient service2 = new SRVaccineProgram.SVaccineProgramClient();
                    // Fetches up to 10000 rows on the UI thread with the current condition and
                    // overwrites Ds, which the edit lookup uses until the next DataBind.
                    this.Ds = service2.getVaccineProgramTable(myPlus.CorpID, myPlus.DeptID, this.WhereStr, 10000, 1);
                    service2.Close();
                    // Maps the column names to report headers; the hidden ID and key columns are
                    // left out.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("VaccineProgramName", "免疫名称");
                    dic.Add("VaccineName", "疫苗");
                    dic.Add("PigTypeName", "猪类");
                    dic.Add("PromptType", "提示类型");
                    dic.Add("VaccineBegin", "开始");
                    dic.Add("VaccineEnd", "结束");
                    dic.Add("Dose", "剂量");
                    dic.Add("Remark", "备注");
                    Report_Sample report = new Report_Sample(this.Ds, "VaccineProgram报表", dic);
                    report.Show();

                    break;
                default:
                    break;
            }
        }
        #region 分页事件

        private void btnPre_Click(object sender, System.EventArgs e)
        {
            // Relies on Bind disabling this button on page 1.
            this.PageNo--;
            this.DataBind();
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            this.PageNo++;
            this.DataBind();
        }

        /// <summary>
        /// Jumps to the page chosen in the list, using the numeric value string rather than the
        /// displayed text.
        /// </summary>
        private void btnGoPage_Click(object sender, System.EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string temptPageNo = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(temptPageNo))
                {
                    this.PageNo = int.Parse(temptPageNo);
                    this.DataBind();
                }
            }
        }
        #endregion

        #region 非用户代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnGoPage;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.ComboBox cbPageNo;
        private System.Windows.Forms.Label txtRecordCount;

        #region Windows Form 设计器生成的代码

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtRecordCount = new System.Windows.Forms.Label();
            this.cbPageNo = new System.Windows.Forms.ComboBox();
            this.btnGoPage = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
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
            // txtRecordCount
            // 
            this.txtRecordCount.AutoSize = true;
            this.txtRecordCount.Location = new System.Drawing.Point(344, 9);
            this.txtRecordCount.Name = "txtRecordCount";
            this.txtRecordCount.Size = new System.Drawing.Size(41, 12);
            this.txtRecordCount.TabIndex = 5;
            this.txtRecordCount.Text = "记录数";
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
            // frmVaccineProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 404);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmVaccineProgram";
            this.Text = "免疫程序管理";
            this.Load += new System.EventHandler(this.frmVaccineProgram_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion

    }
}
