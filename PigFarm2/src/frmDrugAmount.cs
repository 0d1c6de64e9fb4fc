/*
 * Shows one page of drug stock-taking records at a time in a read-only grid and lets the user move
 * between pages and add, edit, delete, search or print records through the base form's toolbar.
 * Every page load goes through DataBind, which asks the SDrugAmountClient service for the page
 * count, record count and rows for the current WhereStr and PageNo, then rebuilds the page picker
 * and the enabled state of the paging buttons. The toolbar handler and the paging buttons only
 * change PageNo or WhereStr, or call the service, and then call DataBind again. The DataSet from
 * the last load is kept so edit and delete can find the full row by its ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonClass;
using System.Collections;
using PigFarm2.SRDataCheck;
using PigFarm2.SRDrugAmount;

namespace PigFarm2
{
    /// <summary>
    /// Drug stock-taking management
    /// </summary>
    public partial class frmDrugAmount : Base.frmBase
    {
        /// <summary>
        /// Supplies the corp and dept IDs sent with every service call and the Authority table used
        /// for permission checks.
        /// </summary>
        SystemPlus myPlus;
        DataSet Ds;
        /// <summary>
        /// Holds the Authority rows matching the last permission check; an empty result means the
        /// action is denied.
        /// </summary>
        DataRow[] test;
        /// <summary>
        /// Number of rows per page asked of the service; the record count label also shows it.
        /// </summary>
        private int PageSize = 500;
        private int PageCount;
        private int RecordCount;
        /// <summary>
        /// Filter text passed to the service; it is public so it can be changed from outside, and
        /// it is read again on each rebind.
        /// </summary>
        private string _WhereStr;
        private int _PageNo;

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
        public frmDrugAmount()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Subscribes to the toolbar before the designer code runs, then starts on page 1 with an
        /// empty filter.
        /// </summary>
        public frmDrugAmount(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new System.EventHandler(ToolbarButton_Click);
            InitializeComponent();
            this.PageNo = 1;
            this.WhereStr = "";
            this.WindowState = FormWindowState.Maximized;

        }

        private void frmDrugAmount_Load(object sender, EventArgs e)
        {
            // Runs on first show, so the initial load uses page 1 and the empty filter set in the
            // constructor.
            this.DataBind(WhereStr);
        }

        #region Data binding
        /// <summary>
        /// Loads the current page into the grid
        /// </summary>
        /// <param name="Wherestr"></param>
        public void DataBind(string Wherestr)
        {
            // The close box is hidden while the service calls run and restored at the end, so the
            // form cannot be closed mid-load.
            this.ControlBox = false;

            SDrugAmountClient sc = new SDrugAmountClient();
            DataSet result = null;
            // The page count uses the Wherestr argument, while the record count just below uses
            // the WhereStr property; callers in this form always pass the property, so the two
            // agree here.
            this.PageCount = sc.GetPageCount(myPlus.CorpID, myPlus.DeptID, Wherestr, PageSize);
            this.RecordCount = sc.GetRecordCount(myPlus.CorpID, myPlus.DeptID, this.WhereStr);
            result = sc.getDrugAmountTable(myPlus.CorpID, myPlus.DeptID, Wherestr, this.PageSize, this.PageNo);
            ArrayList RetrunList = new ArrayList();

            // Builds one picker entry per page, showing "第N页" with value "N"; for example
            // PageCount 3 gives entries with values "1", "2" and "3".
            for (int i = 0; i < this.PageCount; i++)
            {
                RetrunList.Add(new DictionaryEntry("第" + (i + 1) + "页", (i + 1).ToString()));
            }

            cbPageNo.DataSource = RetrunList;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;

            // Clamps PageNo to the last page, e.g. after a delete or a narrower search: PageNo 5
            // with PageCount 3 becomes 3. This runs after the rows for the old PageNo were already
            // fetched.
            if (PageNo <= PageCount)
            {
            }
            else
            {
                PageNo = PageCount;
            }
            cbPageNo.SelectedValue = PageNo.ToString();

            // The Previous button is off on page 1 and Next is off on the last page, which is what
            // keeps btnPre_Click and btnNext_Click within range; with a single page both are off.
            if (PageNo == 1)
            {
                this.btnPre.Enabled = false;
            }
            else
            {
                this.btnPre.Enabled = true;
            }

            if (PageNo == this.PageCount)
            {
                this.btnNext.Enabled = false;
            }
            else
            {
                this.btnNext.Enabled = true;
            }
            this.txtRecordCount.Text = "记录数：" + this.RecordCount.ToString() + "条，每页" + this.PageSize.ToString() + "条，共" + this.PageCount + "页";
            this.dataGridView1.DataSource = result.Tables[0];
            // These column lookups need the service table to contain every one of these names.
            this.dataGridView1.Columns["ID"].Visible = false;
            this.dataGridView1.Columns["UserID"].Visible = false;
            this.dataGridView1.Columns["InsertTime"].Visible = false;
            this.dataGridView1.Columns["CorpID"].Visible = false;
            this.dataGridView1.Columns["DeptID"].Visible = false;

            this.dataGridView1.Columns["InventoryDate"].HeaderText = "盘点时间";
            this.dataGridView1.Columns["DraneraID_Drug_DrugName"].Visible = false;
            this.dataGridView1.Columns["DrugName"].HeaderText = "药品名称";
            this.dataGridView1.Columns["Amount"].HeaderText = "系统数量";
            this.dataGridView1.Columns["RealAmount"].HeaderText = "实际数量";




            int currentid = sc.GetNewID(myPlus.CorpID);
            sc.Close();
            // Kept so the edit and delete actions can look up the selected row by ID.
            Ds = result;
            this.ControlBox = true;
        }
        #endregion 

		#region Toolbar
        /// <summary>
        /// Handles the toolbar buttons
        /// </summary>

        private void ToolbarButton_Click(object sender, System.EventArgs e)

        {

            ToolStripButton tsb = (ToolStripButton)sender;

            switch (tsb.Name)

            {
                case "new":

                    // Permission is granted when the Authority table has a row whose URL matches
                    // the action name.
                    test = myPlus.Authority.Select(" URL = 'AddDrugAmount'");

                    if ((test.Length == 0) || (test == null))

                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }

                    DataRow[] rows = null;

                    // A null row array opens the edit form in add mode; the edit case passes the
                    // selected row instead.
                    EditDrugAmount frmEdit = new EditDrugAmount(this, myPlus, rows);
                    frmEdit.StartPosition = FormStartPosition.CenterScreen;
                    frmEdit.ShowDialog(this);
                    break;
                case "edit":

                    test = myPlus.Authority.Select(" URL = 'EditDrugAmount'");
                    if ((test.Length == 0) || (test == null))
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // The ID stays 0 when the grid is empty, no row is current, there is no ID
                    // column, or the cell is null or blank, and 0 is then treated as no selection.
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
                        System.Windows.Forms.MessageBox.Show("请选择药品库存", "提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }


                    DataTable dt = Ds.Tables[0];
                    // Looks the row up in the kept DataSet rather than the grid, so the edit form
                    // receives a DataRow.
                    DataRow[] rows2 = dt.Select("ID=" + id);
                    EditDrugAmount frmEdit2 = new EditDrugAmount(this, myPlus, rows2);
                    frmEdit2.StartPosition = FormStartPosition.CenterScreen;
                    frmEdit2.ShowDialog(this);
                    break;
                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelDrugAmount'");

                    if ((test.Length == 0) || (test == null))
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
                        System.Windows.Forms.MessageBox.Show("请选择药品", "提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    DataTable dt2 = Ds.Tables[0];
                    DataRow[] rows3 = dt2.Select("ID=" + id2);

                    // The inventory date is cut to its date part; if it does not parse, today is
                    // used for the later-record check.
                    string Date1 = rows3[0]["InventoryDate"].ToString();
                    DateTime dtNew = DateTime.Today;
                    if (Common.IsDatetime(Date1))
                    {
                        dtNew = DateTime.Parse(DateTime.Parse(Date1).ToShortDateString());
                    }



                    // The drug key is read from this hidden column; a non-numeric value gives 0.
                    string DrugID2 = (rows3[0]["DraneraID_Drug_DrugName"].ToString());
                    int DrugID25 = 0;
                    if (Common.IsNumberic(DrugID2))
                    {
                        DrugID25 = int.Parse(DrugID2);
                    }


                    SDataCheckClient sdclient = new SDataCheckClient();
                    // Deletion is refused when a later stock-taking or consumption record exists
                    // for this drug after the inventory date.
                    if (sdclient.DrugAmountExistAfter(myPlus.CorpID, myPlus.DeptID, dtNew, DrugID25) ||
                        sdclient.DrugConsumeExistAfter(myPlus.CorpID, myPlus.DeptID, dtNew, DrugID25))
                    {
                        System.Windows.Forms.MessageBox.Show("该药品该时间之后已经有了盘点、消耗的记录!", "提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (System.Windows.Forms.MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        SDrugAmountClient sc = new SDrugAmountClient();
                        // The service receives an SQL fragment starting with "and", so it is
                        // appended to a condition built by the service.
                        sc.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + id2.ToString());
                        DataBind(WhereStr);
                    }
                    // The grid is reloaded whether the user confirmed or cancelled.
                    DataBind(WhereStr);


                    break;
                case "find":
                    SearchDrugAmount frmSearch = new SearchDrugAmount(myPlus);
                    frmSearch.Owner = this;
                    frmSearch.StartPosition = FormStartPosition.CenterScreen;
                    // After the search dialog closes, the list returns to page 1 and reloads with
                    // whatever WhereStr holds then.
                    frmSearch.ShowDialog();
                    PageNo = 1;
                    DataBind(WhereStr);
                    break;
                case "print":
                    SDrugAmountClient client = new SDrugAmountClient();
                    // Fetches up to 10000 rows as one page for the report and replaces Ds, so edit
                    // and delete look rows up in this set until the next DataBind.
                    Ds = client.getDrugAmountTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    client.Close();
                    // Maps column names to the captions used in the report; the report receives
                    // this map with the data.
                    Dictionary<string, string> filed = new Dictionary<string, string>();
                    filed.Add("InventoryDate", "盘点时间");
                    filed.Add("DrugName", "药品名称");
                    filed.Add("Amount", "系统库存");
                    filed.Add("RealAmount", "实际库存");


                    Report_Sample Report = new Report_Sample(Ds, "药品盘点报表", filed);
                    Report.Show();
                    break;
                default:
                    break;
            }

        }

        #endregion

        private void btnPre_Click(object sender, EventArgs e)
        {
            // No bounds check here; DataBind disables this button on page 1.
            this.PageNo = PageNo - 1;
            DataBind(WhereStr);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // No bounds check here; DataBind disables this button on the last page and clamps
            // PageNo to PageCount.
            this.PageNo = PageNo + 1;
            DataBind(WhereStr);
        }

        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string Page = cbPageNo.SelectedValue.ToString();
                // The picker value is the page number as text; anything non-numeric is ignored and
                // the current page stays.
                if (Common.IsNumberic(Page))
                {
                    PageNo = int.Parse(Page);
                    DataBind(WhereStr);
                }
            }

        }




    }
}
