/*
 * Shows pig stocktake records one page at a time, fetched through SPigAmountClient for the
 * corporation and department in myPlus and filtered by WhereStr. Every action goes back through
 * DataBind. Loading, paging, adding, editing, searching and confirming each set PageNo or rely on
 * WhereStr, then call DataBind. DataBind re-queries the page count, record count and current page,
 * and rebuilds the page combo and the paging buttons. Add and edit first look up a row in
 * myPlus.Authority and open the EditPigAmount dialog. Edit also requires the chosen row in Ds to
 * have State 0 or null. Confirm sends the current row's ID to the service's Check call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonClass;
using PigFarm2.Base;
using PigFarm2.SRPigAmount;
using PigFarm2.SRDataCheck;
using System.Collections;
namespace PigFarm2
{
    public partial class frmPigAmount : frmBase
    {
        private SystemPlus myPlus;
        /// <summary>
        /// The page last loaded by DataBind; edit looks up the chosen row here. Print overwrites it
        /// with a single fetch of up to 10000 rows until the next DataBind.
        /// </summary>
        private DataSet Ds;
        int PageCount;
        /// <summary>
        /// Rows per page; sent to the service for both page counting and page fetching, and shown
        /// in the record-count label.
        /// </summary>
        int PageSize = 500;
        int RecordCount;
        private string _WhereStr;
        /// <summary>
        /// Stays 0 and InventoryDate stays default unless the four-argument constructor is used;
        /// both are passed unchanged to every EditPigAmount dialog opened from here.
        /// </summary>
        private int InventoryID = 0;
        private DateTime InventoryDate;
        /// <summary>
        /// Holds the result of the latest authority or state lookup done by the toolbar handler.
        /// </summary>
        private DataRow[] test;
        private int _PageNo;
        /// <summary>
        /// Filter text passed as-is to the service on every rebind. It is public, so it can be
        /// changed from outside the form before the next DataBind.
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }
        /// <summary>
        /// One-based page to load; DataBind clamps it down to the page count.
        /// </summary>
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }
        public frmPigAmount()
        {
            InitializeComponent();
        }
        public frmPigAmount(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();
           
            PageNo = 1;
            WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
            
        }
        public frmPigAmount(SystemPlus _myPlus, string _Where)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();

            PageNo = 1;
            WhereStr = _Where;
            this.WindowState = FormWindowState.Maximized;

        }
        /// <summary>
        /// Adds an inventory ID and date that new and edited records are tied to, on top of the
        /// filter-only constructor.
        /// </summary>
        public frmPigAmount(SystemPlus _myPlus, string _Where, int _InventoryID, DateTime _InventoryDate)
        {
            myPlus = _myPlus;
            InventoryID = _InventoryID;
            InventoryDate = _InventoryDate;
            this.ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();

            PageNo = 1;
            WhereStr = _Where;
            this.WindowState = FormWindowState.Maximized;

        }

        private void frmPigAmount_Load(object sender, EventArgs e)
        {
            DataBind(WhereStr);

        }

        /// <summary>
        /// The close box is hidden while the service calls run and restored at the end. The combo
        /// is rebuilt from PageCount each time. For example, if the service reports 3 pages and
        /// PageNo is 5, the combo holds values "1" to "3". PageNo is clamped to 3, so Previous
        /// stays enabled and Next is disabled.
        /// </summary>
        private void DataBind(string Wherestr)
        {
            this.ControlBox = false;
            SPigAmountClient commonClient = new SPigAmountClient();
            DataSet DataSouceDs = null;
            PageCount = commonClient.GetPageCount(myPlus.CorpID, myPlus.DeptID, Wherestr, PageSize);
            RecordCount = commonClient.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
            DataSouceDs = commonClient.getPigAmountTable(myPlus.CorpID, myPlus.DeptID, Wherestr, PageSize, PageNo);
            ArrayList al = new ArrayList();
            // Each entry pairs a display label (Key) with the page number as a string (Value),
            // matching the DisplayMember and ValueMember set below.
            for (int i = 0; i < PageCount; i++)
            {
                al.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }

            cbPageNo.DataSource = al;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";

            // Selecting index 0 first makes the combo show page 1 if the string page value below
            // matches no entry.
            cbPageNo.SelectedIndex = 0;
            if (PageNo > PageCount)
                PageNo = PageCount;

            cbPageNo.SelectedValue = PageNo.ToString();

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

            txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，" + "每页" + PageSize.ToString() + "条，" + "共" + PageCount + "页";


            // The designer's checkbox column comes first; the service's columns are appended after
            // it and are then hidden or relabelled by name. Any column named below must exist in
            // the returned table.
            dataGridView1.DataSource = DataSouceDs.Tables[0];

            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["PigStyID"].Visible = false;
            dataGridView1.Columns["State"].Visible = false;
            dataGridView1.Columns["PigStyNumber"].HeaderText = "猪舍";
            dataGridView1.Columns["PigInventoryID"].HeaderText = "盘点编号";
            dataGridView1.Columns["InventoryDate"].HeaderText = "盘点时间";
            dataGridView1.Columns["PigTypeID"].Visible = false;
            dataGridView1.Columns["PigTypeName"].HeaderText = "猪类";
            dataGridView1.Columns["MatherEarNumber"].HeaderText = "母猪耳号";
            dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
            dataGridView1.Columns["Amount"].HeaderText = "系统数量";
            dataGridView1.Columns["Weight"].HeaderText = "系统重量";
            dataGridView1.Columns["RealAmount"].HeaderText = "实际数量";
            dataGridView1.Columns["RealWeight"].HeaderText = "实际重量";
            dataGridView1.Columns["StateName"].HeaderText = "状态";
            int BarPigAmountID = commonClient.GetNewID(myPlus.CorpID);

            commonClient.Close();
            Ds = DataSouceDs;

            this.ControlBox = true;
        }

        /// <summary>
        /// Toolbar buttons are told apart by their Name. Add and edit open a modal editor and
        /// always rebind afterwards, whether or not anything was saved.
        /// </summary>
        void ToolbarButton_Click(object sender, EventArgs e)
        {
            ToolStripButton o = (ToolStripButton)sender;
            switch (o.Name)
            {
                case "new":
                    // Permission is granted when at least one authority row has this URL.
                    test = myPlus.Authority.Select(" URL = 'AddPigAmount'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    DataRow[] row = null;
                    EditPigAmount EditPigAmountForm = new EditPigAmount(this, myPlus, row, InventoryID, InventoryDate);
                    EditPigAmountForm.StartPosition = FormStartPosition.CenterScreen;
                    EditPigAmountForm.ShowDialog(this);
                    DataBind(WhereStr);
                    break;
                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditPigAmount'");
                    if (test.Length == 0 || test == null)
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    int SelectedID = 0;
                    // Uses the grid's current row, not the checkbox column; a missing, empty or
                    // zero ID is treated as no selection.
                    if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null && dataGridView1.Columns.Contains("ID") && dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                    {
                        SelectedID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                    }
                    if (SelectedID == 0)
                    {
                        MessageBox.Show("请选择猪只盘点", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    DataTable dt;
                    dt = Ds.Tables[0];
                    // Only a row with State 0 or null counts as editable; any other state is
                    // reported as already confirmed.
                    test = dt.Select(" ID = " + SelectedID + " and ([State] = 0 or [State] is null)");
                    if (test.Count() != 1)
                    {
                        MessageBox.Show("该盘点信息已审核,不能再修改");
                        return;
                    };
                    row = dt.Select("ID=" + SelectedID);
                    EditPigAmount EditPigAmountForm1 = new EditPigAmount(this, myPlus, row, InventoryID, InventoryDate);
                    EditPigAmountForm1.StartPosition = FormStartPosition.CenterScreen;
                    EditPigAmountForm1.ShowDialog(this);
                    DataBind(WhereStr);
                    break;
                case "find":
                    // After the search dialog closes, paging restarts at page 1 and the grid
                    // rebinds with whatever WhereStr holds by then.
                    SearchPigAmount SearchCowWeight1 = new SearchPigAmount(myPlus);
                    SearchCowWeight1.Owner = this;
                    SearchCowWeight1.StartPosition = FormStartPosition.CenterScreen;
                    SearchCowWeight1.ShowDialog();
                    PageNo = 1;
                    DataBind(WhereStr);
                    break;
                // Always shows the no-permission message; nothing is deleted from this form.
                case "del":
                    MessageBox.Show("您没有权限执行此操作");
                    return;
                case "print":
                    SPigAmountClient printClient = new SPigAmountClient();
                    // The report uses a separate fetch of page 1 with a page size of 10000, using
                    // the same filter, rather than the paged grid contents.
                    Ds = printClient.getPigAmountTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    printClient.Close();

                    // Maps column names to report headings; only these eight columns are passed as
                    // titles to Report_Sample.
                    Dictionary<string, string> Titular = new Dictionary<string, string>();
                    Titular.Add("PigStyNumber", "猪舍");
                    Titular.Add("InventoryDate", "盘点时间");
                    Titular.Add("MatherEarNumber", "母猪耳号");
                    Titular.Add("EarNumber", "耳号");
                    Titular.Add("Amount", "系统数量");
                    Titular.Add("Weight", "系统重量");
                    Titular.Add("RealAmount", "实际数量");
                    Titular.Add("RealWeight", "实际重量");

                    Report_Sample frmRepo = new Report_Sample(Ds, "猪只盘点报表", Titular);
                    frmRepo.Show();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Bounds are kept by DataBind disabling Previous on page 1 and Next on the last page.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            PageNo--;
            DataBind(WhereStr);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo++;
            DataBind(WhereStr);
        }

        /// <summary>
        /// Jumps to the page whose value is selected in the combo; a null or non-numeric value
        /// leaves the page unchanged.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string StrSelectedValue = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(StrSelectedValue))
                {
                    PageNo = int.Parse(StrSelectedValue);
                    DataBind(WhereStr);
                }
            }
        }

        /// <summary>
        /// 审核猪只盘点表
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Only one stocktake record can be confirmed per click; selecting several rows shows a
            // prompt instead.
            if (this.dataGridView1.SelectedRows.Count > 1)
            {
                MessageBox.Show("请逐条审核盘点");
            }
            else
            {
                int SelectedID = 0;

                if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null && dataGridView1.Columns.Contains("ID") && dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                {
                    SelectedID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                }
                if (SelectedID == 0)
                {
                    MessageBox.Show("请选择盘点明细", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    SPigAmountClient client = new SPigAmountClient();
                    // The filter fragment begins with " and " to be appended to the service's own
                    // condition. An empty returned string means success, and any other text is
                    // shown as the error.
                    string Err = client.Check(myPlus.StaffID, myPlus.CorpID, myPlus.DeptID, " and ID = " + SelectedID);
                    client.Close();
                    if (Err == "")
                    {
                        MessageBox.Show("审核成功");
                        DataBind(WhereStr);
                    }
                    else
                    {
                        MessageBox.Show(Err);
                    }
                }
            }
        }
        /// <summary>
        /// 选择全选按钮事件
        /// </summary>
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Cells[0] is the designer's checkbox column because it is the first column in the
            // grid. Every loaded row on the current page is set to match the header checkbox.
            foreach (DataGridViewRow item in dataGridView1.Rows)
            {
                item.Cells[0].Value = cbSelectAll.Checked;
            }
        }
    }
}
