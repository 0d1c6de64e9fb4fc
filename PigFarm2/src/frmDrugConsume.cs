/*
 * Shows a paged, read-only grid of drug consumption records for the current corp and department,
 * fetched from the SDrugConsume service. Each load goes through DataBind, which starts a
 * BackgroundWorker. GetData calls the service off the UI thread for the page count, the record
 * count and one page of rows, and Bind then fills the page picker, the paging buttons, the record
 * summary and the grid, and adds a totals row. Toolbar buttons check myPlus.Authority where
 * required, then open the add, edit or search dialogs, delete a row, or fetch a larger set for a
 * printed report. Most actions end by calling DataBind again, which reads the shared WhereStr and
 * PageNo state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PigFarm2.Base;
using PigFarm2.SRDrugConsume;
using CommonClass;


namespace PigFarm2
{
    /// <summary>
    /// frmDrugConsume
    /// </summary>
    public class frmDrugConsume : PigFarm2.Base.frmBase
    {
        #region 变量声明

        
        /// <summary>
        /// Supplies CorpID, DeptID and the Authority table used by every service call and
        /// permission check; only the constructor that takes it sets it, so the parameterless
        /// constructor leaves it null.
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
        /// Filter text passed unchanged to every service query, including print; the main
        /// constructor starts it empty, and being public it can be set from outside the form.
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
        /// One-based page requested from the service; Bind clamps it to PageCount, and the previous
        /// and next buttons move it by one.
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
        
        #endregion

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public frmDrugConsume()
        {
            InitializeComponent();
        }

        public frmDrugConsume(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            // Subscribed before InitializeComponent so toolbar clicks raised through the base
            // form's ToolbarButtonClick event reach ToolbarButton_Click.
            this.ToolbarButtonClick += new System.EventHandler(this.ToolbarButton_Click);

            InitializeComponent();
            this.PageNo = 1;
            this.WhereStr = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }
        #endregion

        #region 方法

        /// <summary>
        /// DataBind
        /// </summary>
        private void frmDrugConsume_Load(object sender, EventArgs e)
        {
            // The first load uses PageNo 1 and the empty filter set by the constructor.
            DataBind();
        }

        /// <summary>
        /// DataBind
        /// </summary>
        public void DataBind()
        {
            // Hiding the control box keeps the form from being closed while a load runs; Bind
            // shows it again when the data arrives or the load fails.
            this.ControlBox = false;
            
            CommonClass.ProgressForm pf = new ProgressForm();
            pf.Show();

            // A new worker is made on each call and stored in the field, so Bind can tell whether
            // a completion came from the latest request.
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(pf.OnProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            // Bind is attached before the progress form's handler, so the grid is filled before
            // that handler runs.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pf.OnProcessCompleted);

            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls; it only reads WhereStr, PageNo,
        /// PageSize and myPlus. The three results are packed in the order page count, record count,
        /// data set, which Bind unpacks by position. If any service call throws, the client is
        /// aborted and the exception is rethrown so it reaches Bind as e.Error.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;
            SDrugConsumeClient Erp = new SDrugConsumeClient();
            int pageCount;
            int recordCount;
            DataSet ds;

            try
            {
                pageCount = Erp.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
                recordCount = Erp.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);

                // Progress 20 after the counts and 100 after the data drive the progress form; the
                // sleeps hold each step on screen.
                bw.ReportProgress(20, "");
                System.Threading.Thread.Sleep(500);

                ds = Erp.getDrugConsumeTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, this.PageNo);
                Erp.Close();
            }
            catch
            {
                Erp.Abort();
                throw;
            }

            bw.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
            e.Result = new object[] { pageCount, recordCount, ds };
        }

        /// <summary>
        /// DataBind
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completions from workers already replaced by a newer DataBind call are dropped here,
            // so an older, slower result cannot overwrite a newer page.
            if (sender != worker)
            {
                return;
            }
            
            // Any service failure shows one generic warning and leaves the grid as it was.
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

            object[] result = (object[])e.Result;
            PageCount = (int)result[0];
            RecordCount = (int)result[1];
            Ds = (DataSet)result[2];


            System.Collections.ArrayList lst;
            lst = new System.Collections.ArrayList();
            // One entry per page, with the text as display and the page number as value; with
            // PageCount 3 the list is 第1页/1, 第2页/2, 第3页/3.
            for (int i = 0; i < PageCount; i++) //设定下拉列表列数  
            {
                lst.Add(new System.Collections.DictionaryEntry(("第" + (i + 1).ToString() + "页"),
                    (i + 1).ToString()));
            }
            cbPageNo.DataSource = lst;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;

            // If the requested page is past the end, for example PageNo 4 after deletions shrink
            // PageCount to 3, the page is set to the last one and the load starts again; the
            // control box stays hidden until that second load completes.
            if (this.PageNo > PageCount)
            {
                this.PageNo = PageCount;
                DataBind();
                return;
            }
            // Selects the entry whose value equals the current page, replacing the index 0 set
            // above.
            cbPageNo.SelectedValue = this.PageNo.ToString(); 

            if (this.PageNo == 1)
            {
                btnPre.Enabled = false;
            }
            else
            {
                btnPre.Enabled = true;
            }

            // On a single-page result both this check and the page-1 check hold, so both buttons
            // end up disabled.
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
            // The filter "true" makes Compute sum over all rows. With no rows the sum is DBNull,
            // whose text is empty, and the totals row falls back to "0" when IsDecimal rejects the
            // text. The totals row is added to the page's own table after the counts were fetched,
            // so RecordCount does not include it.
            string TotalAmount = Ds.Tables[0].Compute("Sum(Amount)", "true").ToString();

            DataRow row;
            row = Ds.Tables[0].NewRow();
            row["ConsumeTime"] = DateTime.Today; 
            // The totals row sets no ID, so selecting it leaves the edit and delete id at 0 and
            // shows the selection prompt.
            row["PigStyNumber"] = "合计";
            row["PigAmount"] = CommonClass.Common.IsDecimal(TotalPigAmount) ? TotalPigAmount : "0";
            row["Amount"] = CommonClass.Common.IsDecimal(TotalAmount) ? TotalAmount : "0"; 
            Ds.Tables[0].Rows.Add(row);

            // Columns are looked up by name after binding, so each name here must exist in the
            // table the service returns, or the property access fails.
            dataGridView1.DataSource = Ds.Tables[0];
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["PigStyID"].Visible = false;
            dataGridView1.Columns["PigStyNumber"].HeaderText = "猪舍";
            dataGridView1.Columns["DraneraID_Drug_DrugName"].Visible = false;
            dataGridView1.Columns["DrugName"].HeaderText = "药品名称";
            dataGridView1.Columns["ConsumeTime"].HeaderText = "消耗时间";
            dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
            dataGridView1.Columns["PigAmount"].HeaderText = "猪只数量";
            dataGridView1.Columns["Amount"].HeaderText = "数量";
            dataGridView1.Columns["Price"].HeaderText = "价格";
            dataGridView1.Columns["Remark"].HeaderText = "备注";

            this.ControlBox = true;
        }


        #region ToolbarButton_Click

        /// <summary>
        /// ToolbarButton_Click
        /// </summary>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {

            // The sender is cast to ToolStripButton and its Name picks the action; names other
            // than these five do nothing.
            System.Windows.Forms.ToolStripButton b = (System.Windows.Forms.ToolStripButton)sender;
            switch (b.Name)
            {
                case "new":
                    // Add, edit and delete each need a row in myPlus.Authority whose URL matches
                    // the action; find and print are not checked.
                    test = myPlus.Authority.Select(" URL = 'AddDrugConsume'");
                    if ((test.Length == 0 || test == null))
                    {
                        System.Windows.Forms.MessageBox.Show("您没有权限执行此操作");
                        return;
                    }

                    DataRow[] Dr_New;
                    Dr_New = null;
                    // Passes null rows for a new record; after the modal dialog closes the current
                    // page is reloaded whether or not anything was saved.
                    EditDrugConsume frmDegree_New = new EditDrugConsume(this, myPlus, Dr_New);
                    frmDegree_New.StartPosition = FormStartPosition.CenterScreen; 
                    frmDegree_New.ShowDialog(this);
                    this.DataBind();
                    break;

                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditDrugConsume'");
                    if ((test.Length == 0 || test == null))
                    {
                        System.Windows.Forms.MessageBox.Show("您没有权限执行此操作");
                        return;
                    }

                    // Each nested check guards one way the current row can lack an ID: no rows, no
                    // current row, no ID column, or an empty cell. Any of these leaves id at 0.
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
                        System.Windows.Forms.MessageBox.Show("请选择药品消耗", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    System.Data.DataTable dt = Ds.Tables[0];
                    // Looks the row up in the table currently held in Ds, so the dialog gets the
                    // same values the grid shows.
                    System.Data.DataRow[] Dr = dt.Select("ID=" + id);
                    EditDrugConsume frmDegree = new EditDrugConsume(this, myPlus, Dr);
                    frmDegree.StartPosition = FormStartPosition.CenterScreen;
                    frmDegree.ShowDialog(this);
                    this.DataBind();
                    break;

                case "find":
                    SearchDrugConsume frmDegree_Search = new SearchDrugConsume(myPlus);
                    frmDegree_Search.Owner = this;
                    frmDegree_Search.StartPosition = FormStartPosition.CenterScreen;
                    frmDegree_Search.ShowDialog();
                    // After the search dialog closes, paging restarts at page 1 before reloading.
                    this.PageNo = 1;
                    this.DataBind();
                    break;

                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelDrugConsume'");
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
                        System.Windows.Forms.MessageBox.Show("请选择DrugConsume", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (System.Windows.Forms.MessageBox.Show("删除后将不能恢复！", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        SDrugConsumeClient Erp_Del = new SDrugConsumeClient();

                        // The condition is passed as a fragment starting with "and", for example
                        // "and ID = 42" when id_Del is 42. The grid is reloaded whether the user
                        // confirms or cancels.
                        Erp_Del.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + id_Del);
                        Erp_Del.Close();
                    }
                    this.DataBind();
                    break;

                case "print":
                    SDrugConsumeClient Erp_Prt = new SDrugConsumeClient();

                    // Asks for page 1 with a page size of 10000 under the current filter, so the
                    // report holds up to 10000 rows rather than the displayed page, and the result
                    // replaces Ds until the next load.
                    Ds = Erp_Prt.getDrugConsumeTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);

                    Erp_Prt.Close();
                    // Maps column names to report headers, using the same visible columns and
                    // captions as the grid.
                    System.Collections.Generic.Dictionary<string, string> dic_Prt = new System.Collections.Generic.Dictionary<string, string>();
                    dic_Prt.Add("PigStyNumber", "猪舍");
                    dic_Prt.Add("DrugName", "药品名称");
                    dic_Prt.Add("ConsumeTime", "消耗时间");
                    dic_Prt.Add("EarNumber", "耳号");
                    dic_Prt.Add("PigAmount", "猪只数量");
                    dic_Prt.Add("Amount", "数量");
                    dic_Prt.Add("Price", "价格");
                    dic_Prt.Add("Remark", "备注");


                    Report_Sample Report_Prt = new Report_Sample(Ds, "DrugConsume报表", dic_Prt);

                    Report_Prt.Show();
                    break;
            }

        }
        #endregion

        #region 翻页

        private void btnPre_Click(object sender, EventArgs e)
        {
            // Nothing here stops the page from going below 1; Bind disables this button on page 1.
            this.PageNo -= 1;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Bind disables this button on the last page and clamps PageNo if it goes past the
            // end.
            this.PageNo += 1;
            DataBind();
        }
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            // Takes the selected value, which is the page-number string from the list built in
            // Bind, and ignores it unless IsNumberic accepts it.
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

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// this.InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnGoPage = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.cbPageNo = new System.Windows.Forms.ComboBox();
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
            // frmDrugConsume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 404);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmDrugConsume";
            this.Text = "药品消耗管理";
            this.Load += new System.EventHandler(this.frmDrugConsume_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnGoPage;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.ComboBox cbPageNo;
        private System.Windows.Forms.Label txtRecordCount;
        /// <summary>
        /// Holds the most recent worker created by DataBind; Bind compares each completion's sender
        /// against this field.
        /// </summary>
        private BackgroundWorker worker = null;
        private System.ComponentModel.IContainer components = null;
    }
    
}
