/*
 * Shows inventory plans in a paged grid of 500 rows per page. Each DataBind call rebuilds the page
 * list, the navigation buttons, the record-count label and the grid columns. Toolbar buttons from
 * the base form create, edit, search and print plans after checking the user's authority rows. Row
 * checkboxes feed a one-at-a-time approval call. Paging handlers only change PageNo and rebind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PigFarm2.Base;
using CommonClass;
using PigFarm2.SRPigInventory;
using PigFarm2.SRFeedAmount;

namespace PigFarm2
{
    public partial class frmInventory : PigFarm2.Base.frmBase
    {
        /// <summary>
        /// Session data: CorpID and DeptID scope every service call, and Authority is filtered by
        /// URL to decide which toolbar actions are allowed.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Holds the last result set bound or printed. The edit action searches its first table for
        /// the selected ID.
        /// </summary>
        private DataSet Ds;
        private int PageCount;
        private int RecordCount;

        #region 属性
        private string _WhereStr;
        /// <summary>
        /// Filter fragment passed to the inventory service on every rebind. It starts empty and is
        /// reused by paging, search and print.
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }
        private DataRow[] test;

        private int PageSize = 500;  //每页条数
        public int PageNo
        {
            get;
            set;
        }
        #endregion
        public frmInventory()
        {
            InitializeComponent();
        }
        #region 构造函数
        /// <summary>
        /// The toolbar handler is attached before the controls are built. Paging starts at page 1
        /// with no filter.
        /// </summary>
        public frmInventory(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new System.EventHandler(this.ToolbarButton_Click);
            InitializeComponent();
            PageNo = 1;
            WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion

        #region 函数
        private void frmFeedAmount_Load(object sender, EventArgs e)
        {
            DataBind(WhereStr);
        }

        public void DataBind(string Wherestr)
        {
            // The control box is hidden while the service calls run and shown again only after the
            // grid is bound.
            this.ControlBox = false;
            SPigInventoryClient service = new SPigInventoryClient();
            DataSet ds = null;
            // Page and record counts are fetched before the page rows so that the page selector
            // and the clamping below can use them.
            PageCount = service.GetPageCount(myPlus.CorpID, myPlus.DeptID, Wherestr, PageSize);
            RecordCount = service.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
            ds = service.getPigInventoryTable(myPlus.CorpID, myPlus.DeptID, Wherestr, PageSize, PageNo);
            
            System.Collections.ArrayList PageData = new System.Collections.ArrayList();
            for (int i = 0; i < this.PageCount; i++)
            {
                // Each entry pairs a display key with the page number as a string. For example,
                // the third entry has value "3", which is what SelectedValue is matched against.
                PageData.Add(new System.Collections.DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = PageData;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;
            // A PageNo past the end is pulled back to the last page. For example, PageNo 5 with
            // PageCount 3 becomes 3 and selects the third entry.
            if (PageNo <= PageCount)
                cbPageNo.SelectedValue = PageNo.ToString();
            else
            {
                PageNo = this.PageCount;
                cbPageNo.SelectedValue = PageNo.ToString();
            }
            // Previous is disabled on page 1 and Next on the last page, which keeps the paging
            // handlers inside 1..PageCount. With a single page, both are disabled.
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
            txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";
            dataGridView1.DataSource = ds.Tables[0];
            // These column names must exist in the returned table. A missing name returns null and
            // the property set throws.
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["State"].Visible = false;
            dataGridView1.Columns["ID"].HeaderText = "盘点编号";
            dataGridView1.Columns["PlanName"].HeaderText = "计划名称";
            dataGridView1.Columns["InventoryDate"].HeaderText = "盘点日期";
            dataGridView1.Columns["Remark"].HeaderText = "备注";
            dataGridView1.Columns["RealName"].HeaderText = "操作员";
            dataGridView1.Columns["StateName"].HeaderText = "状态";
            service.Close();
            Ds = ds;
            this.ControlBox = true;
        }

        void ToolbarButton_Click(object sender, System.EventArgs e)
        {
            var btn = (ToolStripButton)sender;
            switch (btn.Name)
            {
                case "new":
                    test = myPlus.Authority.Select(@" URL = 'AddInventory'");
                    // An empty match means the authority table has no row for this action, so the
                    // action is refused.
                    if ((test.Length) == (0) || (test == null))
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    DataRow[] row = null;
                    var frmNew = new EditInventory(this, myPlus, row);
                    frmNew.StartPosition = FormStartPosition.CenterScreen;
                    frmNew.ShowDialog(this);
                    break;
                case "edit":
                    test = myPlus.Authority.Select(@" URL = 'EditInventory'");
                    if ((test.Length) == (0) || (test == null))
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // Zero means no usable selection. It stays 0 unless the grid has rows, a
                    // current row, an ID column and a non-empty ID value.
                    int inventoryID = 0;
                    if (dataGridView1.Rows.Count > 0)
                    {
                        if (dataGridView1.CurrentRow != null)
                        {
                            if (dataGridView1.Columns.Contains(@"ID"))
                            {
                                if (dataGridView1.CurrentRow.Cells[@"ID"].Value != null)
                                {
                                    if (dataGridView1.CurrentRow.Cells[@"ID"].Value.ToString() != @"")
                                    {
                                        inventoryID = Convert.ToInt32(dataGridView1.CurrentRow.Cells[@"ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (inventoryID == 0)
                    {
                        MessageBox.Show("请选择盘点计划", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    var source = Ds.Tables[0];
                    // Filters the cached table instead of querying again, so the row reflects data
                    // as of the last DataBind or print.
                    var rowEdit = source.Select(@"ID=" + inventoryID);
                    var frmEdit = new EditInventory(this, myPlus, rowEdit);
                    frmEdit.StartPosition = FormStartPosition.CenterScreen;
                    frmEdit.ShowDialog(this);
                    break;
                case "find":
                    // The search dialog is modal and owned by this form. After it closes, the list
                    // restarts at page 1 with whatever WhereStr then holds.
                    var sf = new SearchInventory(myPlus);
                    sf.Owner = this;
                    sf.StartPosition = FormStartPosition.CenterScreen;
                    sf.ShowDialog();
                    PageNo = 1;
                    DataBind(WhereStr);
                    break;
                case "del":
                    // Deletion is refused here whatever the authority rows say.
                    MessageBox.Show("没有权限");
                    return;
                case "print":
                    var report = new SPigInventoryClient();
                    // Fetches up to 10000 rows as one page for the report and replaces Ds. A later
                    // edit therefore looks up rows in this set until the next DataBind.
                    Ds = report.getPigInventoryTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    report.Close();
                    // Maps source column names to the report headers. The date and state headers
                    // differ from the grid's.
                    var colName = new Dictionary<string, string>();
                    colName.Add("RealName", "操作员");
                    colName.Add("Remark", "备注");
                    colName.Add("InventoryDate", "盘点时间");
                    colName.Add("PlanName", "计划名称");
                    colName.Add("ID", "盘点编号");
                    colName.Add("StateName", "盘点状态");
                    var rptFrm = new Report_Sample(Ds, "盘点计划报表", colName);
                    rptFrm.Show();
                    break;
                default:
                    break;
            }

        }

        #endregion

        private void btnPre_Click(object sender, EventArgs e)
        {
            // No bound check is needed because DataBind disables Previous on page 1 and Next on
            // the last page.
            PageNo--;
            this.DataBind(WhereStr);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo++;
            this.DataBind(WhereStr);
        }

        private void btnGoPage_Click(object sender, EventArgs e)
        {
            var No = "";
            // SelectedValue is a page number string from the dropdown entries. A non-numeric value
            // is ignored.
            if (cbPageNo.SelectedValue != null)
            {
                No = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(No))
                {
                    PageNo = int.Parse(No);
                    this.DataBind(WhereStr);
                }
            }
        }
        //确认审核
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            var list = new System.Collections.ArrayList();
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                var cbCheckState = (DataGridViewCheckBoxCell)dr.Cells["cbCheckState"];
                // Convert.ToBoolean reads both the column's "true"/"false" strings and the bools
                // set by select-all. An untouched cell is null and counts as unchecked.
                if (Convert.ToBoolean(cbCheckState.Value)) list.Add(dr.Cells["ID"].Value);
            }
            if (list.Count == 0)
            {
                MessageBox.Show("请选择通过审核的盘点计划");
                return;
            }
            else if (list.Count != 1)
            {
                // Exactly one checked plan is allowed. For example, three checked rows show a
                // message and nothing is approved.
                MessageBox.Show("请逐个审核盘点方案");
                return;
            }
            else
            {
                // The dialog defaults to No, and answering No leaves everything unchanged.
                if (MessageBox.Show("是否确定通过以下" + list.Count.ToString() + "个盘点计划的审核?\n这个操作无法逆转", "确认审核", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                var service = new SPigInventoryClient();
                var result = service.Check(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, int.Parse(list[0].ToString()));
                // Check returns an empty string on success and a message otherwise. Only success
                // triggers a rebind.
                if (result == "")
                {
                    MessageBox.Show("审核完成");
                    DataBind(WhereStr);
                }
                else
                    MessageBox.Show(result);
            }
        }
//全选
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Column 0 is the checkbox column added in the designer ahead of the data-bound
            // columns.
            foreach (DataGridViewRow dr in dataGridView1.Rows)
                dr.Cells[0].Value = cbSelectAll.Checked;
        }

//明细
        private void btnDetails_Click(object sender, EventArgs e)
        {
            // With full-row selection, this needs exactly one highlighted row. The checkboxes play
            // no part here.
            if (dataGridView1.SelectedRows.Count != 1)
                return;
            var inventoryID = int.Parse(dataGridView1.SelectedRows[0].Cells["ID"].Value.ToString());
            // Builds a filter fragment such as " and PigInventoryID = '12' ". The detail form
            // receives it together with the ID and the row's inventory date.
            var str = " and PigInventoryID = '" + inventoryID.ToString() + "' ";
            var f = new frmPigAmount(myPlus,str,inventoryID, DateTime.Parse(dataGridView1.SelectedRows[0].Cells["InventoryDate"].Value.ToString()));
            f.ShowDialog();
        }
    }
}
