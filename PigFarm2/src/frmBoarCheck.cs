/*
 * Shows boar check records one page at a time in a grid, with toolbar actions to add, edit, find,
 * delete and print. DataBind hides the close box, shows a progress form and runs GetData on a
 * BackgroundWorker. GetData asks the service for the page count, record count and current page
 * under WhereStr. Bind then rebuilds the page selector, enables or disables the previous and next
 * buttons, and fills the grid. PageNo and WhereStr are shared state: the toolbar and paging
 * handlers change them and then call DataBind again. New, edit and delete first require an
 * "AddBoarCheck" row in myPlus.Authority.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using PigFarm2.Base;
using CommonClass;

namespace PigFarm2
{
    public class frmBoarCheck : PigFarm2.Base.frmBase
    {
        #region 变量定义部分
        /// <summary>
        /// Supplies CorpID and DeptID for every service call and the Authority table used for
        /// permission checks.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Replaced by each GetData run and also by the print action; edit looks up the selected
        /// row in it.
        /// </summary>
        private System.Data.DataSet Ds;

        /// <summary>
        /// Written by GetData on the worker thread and read by Bind after the worker completes.
        /// </summary>
        int PageCount;
        int RecordCount;

        /// <summary>
        /// Holds the result of the latest permission lookup in ToolbarButton_Click.
        /// </summary>
        DataRow[] test;

        /// <summary>
        /// Rows per page sent to the service, also shown in the record-count label.
        /// </summary>
        private int PageSize = 500;
        private string _WhereStr;

        private int _PageNo;

        /// <summary>
        /// Condition fragment passed to every query, delete excepted; an empty string means no
        /// filter. It is public so a dialog owned by this form can set it.
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }
        /// <summary>
        /// Page number starting at 1; Bind caps it at PageCount.
        /// </summary>
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }
        #region
        /// <summary>
        /// A new worker is created on every DataBind call.
        /// </summary>
        private System.ComponentModel.BackgroundWorker worker = null;
        #endregion
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmBoarCheck()
        {
            InitializeComponent();
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmBoarCheck(SystemPlus _myPlus)
        {           
            myPlus = _myPlus;

            // The toolbar handler is attached before the controls are built.
            ToolbarButtonClick += new EventHandler(ToolbarButton_Click);

            InitializeComponent();

            // Starts on the first page with no filter, so the first load lists all records for the
            // current CorpID and DeptID.
            PageNo = 1;
            WhereStr = "";

            this.WindowState = FormWindowState.Maximized;
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        private void frmBoarCheck_Load(object sender, EventArgs e)
        {
            DataBind();
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        public void DataBind()
        {
            // The close box stays hidden while the worker runs; Bind shows it again on both the
            // error path and the success path.
            this.ControlBox =false;
            ProgressForm myProgress = new ProgressForm();
            myProgress.Show();
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;             
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(myProgress.OnProgressChanged);
            // Bind is attached before the progress form's completion handler, so it runs first.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myProgress.OnProcessCompleted);
            // GetData does not read this argument.
            worker.RunWorkerAsync("");

        }
        /// <summary>
        /// 读取数据
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            PigFarm2.SRBoarCheck.SBoarCheckClient scc = new PigFarm2.SRBoarCheck.SBoarCheckClient();
            try
            {
                // Both counts use the same WhereStr and PageSize as the page query, so the page
                // list and the grid agree.
                PageCount = scc.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
                RecordCount = scc.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
                worker.ReportProgress(20, "");
                // The two pauses keep the worker alive 0.5 s after the 20% report and 1.5 s after
                // the 100% report, so completion comes at least 2 s after the service calls begin.
                System.Threading.Thread.Sleep(500);
                Ds = scc.getBoarCheckTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
                scc.Close();
            }
            catch
            {
                // Aborting and rethrowing makes the exception reach Bind as e.Error.
                scc.Abort();
                throw;
            }
            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            this.ControlBox = true;
            // Any error shows one generic warning and leaves the grid and pager unchanged.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (e.Cancelled)
                return;

            // One entry per page, text "第n页" and value n as a string; for example, PageCount 3
            // gives values "1", "2" and "3".
            ArrayList coll = new ArrayList();
            //页号列表
            for (int i = 0; i < PageCount; i++)
            {
                coll.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            //绑定页号
            cbPageNo.DataSource = coll;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;

            //未翻页，
            if (PageNo > PageCount)
                PageNo = PageCount;

            //设置页号
            cbPageNo.SelectedValue = PageNo.ToString();
            // With PageCount 1, both this check and the next one disable their buttons.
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

            // For example, 1203 records at 500 per page reads "记录数：1203条，每页500条，共3页".
            txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";
            //绑定数据
            dataGridView1.DataSource = Ds.Tables[0];

            //显示的中文title
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["CheckTime"].HeaderText = "检查时间";
            dataGridView1.Columns["RealName"].HeaderText = "操作员";
            dataGridView1.Columns["EarNumber"].HeaderText = "公猪耳号";
            dataGridView1.Columns["SemenPick"].HeaderText = "采精量";
            dataGridView1.Columns["SemenLooks"].HeaderText = "精子外观";
            dataGridView1.Columns["SemenDensity"].HeaderText = "精子密度";
            dataGridView1.Columns["SemenLive"].HeaderText = "精子活力";
            dataGridView1.Columns["SemenDeformity"].HeaderText = "精子畸形率";
            this.ControlBox = true;
        }
        #endregion

        #region 菜单事件

        /// <summary>
        /// 菜单按钮事件
        /// </summary>
        private void ToolbarButton_Click(object sender, System.EventArgs e)
        {
            // The clicked button's Name selects the action.
            var tool = (ToolStripButton)sender;
            switch (tool.Name)
            {
                case "new"://添加 
                    //检查权限                    
                    test = myPlus.Authority.Select(" URL = 'AddBoarCheck'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // Passes no rows, unlike edit, which passes the selected record.
                    DataRow[] dra = null;
                    EditBoarCheck EditForm = new EditBoarCheck(this, myPlus, dra);
                    EditForm.StartPosition = FormStartPosition.CenterScreen;
                    EditForm.ShowDialog(this);
                    // Reloads the current page after the modal dialog closes.
                    DataBind();
                    break;

                case "edit"://修改
                    //检查权限                    
                    test = myPlus.Authority.Select(" URL = 'AddBoarCheck'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    //检查选择行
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
                        MessageBox.Show("请选择公猪检查", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }                                       
                    DataTable dt = Ds.Tables[0];                 
                    // The selected ID is looked up in the data set that is currently loaded.
                    DataRow[] dr = dt.Select("ID=" +id);
                    EditBoarCheck EditForm2 = new EditBoarCheck(this,myPlus, dr);
                    EditForm2.StartPosition = FormStartPosition.CenterScreen;
                    EditForm2.ShowDialog(this);
                    DataBind();
                    break;
                case "find"://查找
                    SearchBoarCheck SearchForm = new SearchBoarCheck(myPlus);
                    SearchForm.Owner = this;
                    SearchForm.StartPosition = FormStartPosition.CenterScreen;
                    SearchForm.ShowDialog();
                    // Goes back to page 1 before reloading, because the new filter may return
                    // fewer pages.
                    PageNo = 1;
                    DataBind();
                    break;
                case "del"://删除
                    //检查权限                    
                    test = myPlus.Authority.Select(" URL = 'AddBoarCheck'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    //检查选择行
                    int del_id = 0;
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
                                        del_id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (del_id == 0)
                    {
                        MessageBox.Show("请选择BoarCheck", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Deletes only when the user confirms with OK; the condition is built as "and
                    // ID = n", and the grid reloads either way.
                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        PigFarm2.SRBoarCheck.SBoarCheckClient scc = new PigFarm2.SRBoarCheck.SBoarCheckClient();
                        scc.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + del_id);
                        scc.Close();
                    }
                    DataBind();
                    break;
                case "print"://打印
                    //设置访问
                    PigFarm2.SRBoarCheck.SBoarCheckClient scc3 = new PigFarm2.SRBoarCheck.SBoarCheckClient();
                    //取值
                    Ds = scc3.getBoarCheckTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    scc3.Close();

                    //列和中文名的对照
                    Dictionary<string, string> dicColumns = new Dictionary<string, string>();
                    dicColumns.Add("CheckTime", "检查时间");
                    dicColumns.Add("EarNumber", "公猪耳号");
                    dicColumns.Add("SemenPick", "采精量");
                    dicColumns.Add("SemenLooks", "精子外观");
                    dicColumns.Add("SemenDensity", "精子密度");
                    dicColumns.Add("SemenLive", "精子活力");
                    dicColumns.Add("SemenDeformity", "精子畸形率");
                    Report_Sample report = new Report_Sample(Ds, "公猪检查报表", dicColumns);
                    report.Show();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 页操作

        /// <summary>
        /// 上一页
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            // Bind disables this button on page 1, which keeps PageNo at 1 or above.
            PageNo -= 1;
            DataBind();
        }
        /// <summary>
        /// 下一页
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Bind disables this button on the last page.
            PageNo += 1;
            DataBind();
        }
        /// <summary>
        /// 跳转页号
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string GoPageNo = cbPageNo.SelectedValue.ToString();
                // The selected value is checked as numeric before int.Parse.
                if (Common.IsNumberic(GoPageNo))
                {
                    PageNo = int.Parse(GoPageNo);
                    DataBind();
                }
            }
        }
        #endregion

        #region 界面设计
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnGoPage;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.ComboBox cbPageNo;
        private System.Windows.Forms.Label txtRecordCount;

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
            this.txtRecordCount.Location = new System.Drawing.Point(278, 9);
            this.txtRecordCount.Name = "txtRecordCount";
            this.txtRecordCount.Size = new System.Drawing.Size(41, 12);
            this.txtRecordCount.TabIndex = 5;
            this.txtRecordCount.Text = "记录数";
            // 
            // frmBoarCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 404);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmBoarCheck";
            this.Text = "公猪检查管理";
            this.Load += new System.EventHandler(this.frmBoarCheck_Load);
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
    }
}
