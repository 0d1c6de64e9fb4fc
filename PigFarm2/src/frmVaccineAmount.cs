/*
 * Shows vaccine inventory count records for the current corp and department in a paged, read-only
 * grid, and handles the toolbar actions for adding, editing, searching, deleting and printing
 * them. DataBind is the single refresh path. It asks the SRVaccineAmount service for the page
 * count, the record count and one page of rows using WhereStr and PageNo. It then rebuilds the
 * page selector and button states and caches the rows in Ds. Paging buttons and toolbar actions
 * change PageNo or WhereStr and call DataBind again, while edit and delete look up the selected
 * row in the cached Ds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using PigFarm2.Base;
namespace PigFarm2
{
    public class frmVaccineAmount : frmBase
    {
        private Panel panel1;
        private Panel panel2;
        private DataGridView dataGridView1;
        private Button btnGoPage;
        private Button btnNext;
        private Button btnPre;
        private ComboBox cbPageNo;
        private Label txtRecordCount;
        #region 变量

        SystemPlus myPlus;
        /// <summary>
        /// Rows per page, passed to GetPageCount and getVaccineAmountTable and shown in the
        /// record-count label.
        /// </summary>
        int PageSize = 500;
        /// <summary>
        /// Last loaded data set; edit and delete find rows in its first table by ID, and print
        /// replaces it with a larger fetch.
        /// </summary>
        DataSet Ds;
        int PageCount;
        int RecordCount;
        /// <summary>
        /// Backing field for WhereStr, passed as the query condition to every service call that
        /// reads rows or counts.
        /// </summary>
        string _WhereStr;
        /// <summary>
        /// Holds the result of each permission lookup; it is reused by the new, edit and del cases.
        /// </summary>
        DataRow[] test;

        private IContainer components = null;

        #endregion

        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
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
            // frmVaccineAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 404);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmVaccineAmount";
            this.Text = "疫苗库存管理";
            this.Load += new System.EventHandler(this.frmVaccineAmount_Load);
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

        #region 属性
        /// <summary>
        /// 查询条件
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }
        /// <summary>
        /// One-based page number: set to 1 by the main constructor, moved by the paging buttons and
        /// clamped in DataBind.
        /// </summary>
        int _PageNo;
        /// <summary>
        /// 页码
        /// </summary>
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmVaccineAmount()
        {
            // Designer constructor; it leaves myPlus, PageNo and WhereStr at their defaults.
            InitializeComponent();
        }

        public frmVaccineAmount(SystemPlus _myPlus)
        {
            // The toolbar handler is attached here, and PageNo and WhereStr are set, so the first
            // Load binds page 1 with an empty condition.
            myPlus = _myPlus;
            ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();
            PageNo = 1;
            WhereStr = "";
            WindowState = FormWindowState.Maximized;
        }

        private void frmVaccineAmount_Load(object sender, EventArgs e)
        {
            DataBind(WhereStr);
        }
        /// <summary>
        /// 绑定Grid
        /// </summary>
        /// <param name="Wherestr">查询条件</param>
        public void DataBind(string Wherestr)
        {
            // The window's close box is disabled while the service calls run and re-enabled at the
            // end of the method.
            ControlBox = false;
            SRVaccineAmount.SVaccineAmountClient sRVaccineAmount = new SRVaccineAmount.SVaccineAmountClient();
            DataSet ds = null;
            // All three calls use the same corp, department and condition, so the counts describe
            // the same set of rows as the page being fetched.
            PageCount = sRVaccineAmount.GetPageCount(myPlus.CorpID, myPlus.DeptID, Wherestr, PageSize);
            RecordCount = sRVaccineAmount.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
            ds = sRVaccineAmount.getVaccineAmountTable(myPlus.CorpID, myPlus.DeptID, Wherestr, PageSize, PageNo);

            // Builds one selector entry per page, with display text as the key and the page number
            // string as the value; PageCount 3 gives values "1", "2" and "3".
            ArrayList al = new ArrayList();
            for (int i = 0; i < PageCount; i++)
            {
                al.Add(new DictionaryEntry("第" + ((i + 1).ToString()) + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = al;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;

            // Clamps PageNo for the selector and buttons, for example after a delete shrinks
            // PageCount from 3 to 2 while page 3 is shown.
            if (PageNo > PageCount)
            {
                PageNo = PageCount;
            }
            // Selecting by the string form of PageNo matches the string values built above.
            cbPageNo.SelectedValue = PageNo.ToString();

            // Previous is disabled on page 1 and Next on the last page; with a single page both
            // are disabled.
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

            // With 1200 records, PageSize 500 and PageCount 3 the label reads
            // 记录数：1200条，每页500条，共3页.
            this.txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";

            dataGridView1.DataSource = ds.Tables[0];
            // Each of these column names must exist in the table the service returns, because the
            // Columns indexer is used directly.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["InventoryDate"].HeaderText = "盘点时间";
            dataGridView1.Columns["DraneraID_Vaccine_VaccineName"].Visible = false;
            dataGridView1.Columns["VaccineName"].HeaderText = "疫苗名称";
            dataGridView1.Columns["Amount"].HeaderText = "系统库存";
            dataGridView1.Columns["RealAmount"].HeaderText = "实际库存";

            int id = sRVaccineAmount.GetNewID(myPlus.CorpID);
            sRVaccineAmount.Close();

            // Cached so the edit and delete cases can read full rows, including hidden columns,
            // without another service call.
            Ds = ds;
            ControlBox = true;
        }

        /// <summary>
        /// 工具栏点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            // Dispatches on the Name of the clicked ToolStripButton; any other name reaches
            // default and does nothing.
            ToolStripButton tsb = (ToolStripButton)sender;//当前被点击的ToolButton            
            switch (tsb.Name)
            {
                case "new":
                    // The action is allowed only if the user's Authority table has a row whose URL
                    // matches this action; otherwise a message is shown and nothing else runs.
                    test = myPlus.Authority.Select(" URL = 'AddVaccineAmount'");
                    if (!(test.Length > 0 && test != null))
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // A null row array is passed for a new record, whereas the edit case passes
                    // the rows matching the selected ID.
                    DataRow[] w= null;
                    EditVaccineAmount ew = new EditVaccineAmount(this, myPlus,w);
                    ew.StartPosition = FormStartPosition.CenterScreen;
                    ew.ShowDialog(this);
                    break;
                case "edit":
                   test = myPlus.Authority.Select(" URL = 'EditVaccineAmount'");
                    if (!(test.Length > 0 && test != null))
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // Each nested check guards one case: no rows, no current row, no ID column, or
                    // a null or empty value. Any of these leaves id at 0, which is treated as no
                    // selection.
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
                        MessageBox.Show("请选择疫苗库存", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    DataTable dt1 = Ds.Tables[0];
                    // For id 42 the filter is "ID=42", applied to the cached table rather than the
                    // service.
                    DataRow[] rows = dt1.Select("ID=" + id);
                    EditVaccineAmount ew1 = new EditVaccineAmount(this, myPlus, rows);
                    ew1.StartPosition = FormStartPosition.CenterScreen;
                    ew1.ShowDialog(this);
                    break;
                case "find":
                    // After the modal search dialog closes, the list returns to page 1 and rebinds
                    // with whatever WhereStr now holds.
                    SearchVaccineAmount s = new SearchVaccineAmount(myPlus);
                    s.Owner = this;
                    s.StartPosition = FormStartPosition.CenterScreen;
                    s.ShowDialog();
                    PageNo = 1;
                    DataBind(WhereStr);
                    break;
                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelVaccineAmount'");
                    if (!(test.Length > 0 && test != null))
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    int id2 = 0;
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
                                        id2 = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (id2 == 0)
                    {
                        MessageBox.Show("请选择疫苗", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    DataTable dt = Ds.Tables[0];
                    DataRow[] rows1 = dt.Select("ID=" + id2);
                    // The inventory date is reduced to a date with no time by parsing, formatting
                    // as a short date and parsing again; if the value is not a date, today is
                    // used.
                    string realAmount = rows1[0]["InventoryDate"].ToString();
                    DateTime InventoryDate = DateTime.Today;
                    if (CommonClass.Common.IsDatetime(realAmount))
                    {
                        InventoryDate = DateTime.Parse(DateTime.Parse(realAmount).ToShortDateString());
                    }

                    string vid = rows1[0]["DraneraID_Vaccine_VaccineName"].ToString();
                    // Stays 0 when the stored value is not numeric.
                    int DraneraID_Vaccine_VaccineName = 0;
                    if (CommonClass.Common.IsNumberic(vid ))
                    {
                        DraneraID_Vaccine_VaccineName = int.Parse(vid);
                    }

                    SRDataCheck.SDataCheckClient dc = new SRDataCheck.SDataCheckClient();
                    // Deletion is refused if either check reports an inventory or consumption
                    // record for this vaccine after the record's date.
                    if (dc.VaccineAmountExistAfter(myPlus.CorpID, myPlus.DeptID, InventoryDate, DraneraID_Vaccine_VaccineName) || dc.VaccineConsumeExistAfter(myPlus.CorpID, myPlus.DeptID, InventoryDate, DraneraID_Vaccine_VaccineName))
                    {
                        MessageBox.Show("该疫苗该时间之后已经有了盘点、消耗的记录!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // On OK, the service receives the condition fragment "and ID = 42" for id 42.
                    // DataBind runs inside the branch and again after it, so OK refreshes twice
                    // and Cancel once.
                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        SRVaccineAmount.SVaccineAmountClient sRVaccineAmount = new SRVaccineAmount.SVaccineAmountClient();
                        sRVaccineAmount.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + id2.ToString());
                        DataBind(WhereStr);
                    }
                    DataBind(WhereStr);
                    break;
                case "print":
                    SRVaccineAmount.SVaccineAmountClient sRVaccineAmount1 = new SRVaccineAmount.SVaccineAmountClient();
                    // Fetches page 1 with a page size of 10000 and replaces Ds, so later edit and
                    // delete lookups use this table until the next DataBind.
                    Ds = sRVaccineAmount1.getVaccineAmountTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    sRVaccineAmount1.Close();

                    // Keys are column names in Ds and values are the report headings for them.
                    Dictionary<string, string> t = new Dictionary<string, string>();
                    t.Add("InventoryDate", "盘点时间");
                    t.Add("VaccineName", "疫苗名称");
                    t.Add("Amount", "系统库存");
                    t.Add("RealAmount", "实际库存");
                    Report_Sample r = new Report_Sample(Ds, "疫苗盘点报表", t);
                    r.Show();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPre_Click(object sender, EventArgs e)
        {
            // DataBind disables this button on page 1, so PageNo is not decremented below 1 from
            // here.
            PageNo = PageNo - 1;
            DataBind(WhereStr);
        }
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // DataBind disables this button on the last page, so PageNo is not advanced past
            // PageCount from here.
            PageNo = PageNo + 1;
            DataBind(WhereStr);
        }
        /// <summary>
        /// 转到指定页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                // SelectedValue is the page number string stored as each entry's value;
                // non-numeric values are ignored.
                string pageno = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(pageno))
                {
                    PageNo = int.Parse(pageno);
                    DataBind(WhereStr);
                }
            }
        }
    }
}
