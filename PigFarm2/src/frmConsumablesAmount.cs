/*
 * Shows a paged, read-only grid of consumables inventory-count records for the current company and
 * department, loaded through a service client, and runs toolbar commands to add, edit, search,
 * delete or print them. DataBind is the one refresh path: it asks the service for page and record
 * counts, clamps PageNo, loads one page of PageSize rows, and rebuilds the page selector and the
 * previous/next buttons. It keeps the loaded DataSet in Ds so that edit and delete can look up the
 * selected row by ID. WhereStr holds the current filter, and the paging buttons change PageNo and
 * then rebind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using CommonClass;
using PigFarm2.SRConsumablesAmount;
using PigFarm2.SRDataCheck;
namespace PigFarm2
{
    public partial class frmConsumablesAmount : PigFarm2.Base.frmBase
    {
        public frmConsumablesAmount()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Session context that supplies CorpID, DeptID and the Authority table used for permission
        /// checks; it is set only by the constructor that takes it.
        /// </summary>
        private SystemPlus myPlus;
        /// <summary>
        /// Last data loaded by DataBind or by print; edit and delete look up the selected grid
        /// row's ID in its first table.
        /// </summary>
        private DataSet Ds;
        /// <summary>
        /// Rows per page sent to the service; it also appears in the record-count label.
        /// </summary>
        private int PageSize = 500;
        private int PageCount;
        private int RecordCount;
        /// <summary>
        /// Result of the most recent permission lookup, reused by the new, edit and delete
        /// commands.
        /// </summary>
        private DataRow[] test;
        private string _WhereStr;
        private int _PageNo;
    
        public string WhereStr
        {
            get { return _WhereStr; }
            set{_WhereStr = value;}
        }
        public int PageNo
        {
            get {return _PageNo;}
            set { _PageNo = value;}
        }

        /// <summary>
        /// The session is stored before InitializeComponent, and the handler is attached to the
        /// base form's toolbar event. Starting on page 1 with an empty filter means the first load
        /// shows the unfiltered list.
        /// </summary>
        public frmConsumablesAmount(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new EventHandler(this.ToolbarButton_Click);
            InitializeComponent();
            PageNo = 1;
            WhereStr = "";
            WindowState = FormWindowState.Maximized;
        }

        private void frmConsumablesAmount_Load(object sender, EventArgs e)
        {
            DataBind(WhereStr);
        }

        /// <summary>
        /// Wherestr is passed to the page-count and page queries.
        /// </summary>
        public void DataBind(string Wherestr)
        {
            // The window's control box is hidden while the service calls run and is shown again at
            // the end.
            ControlBox = false;
            SConsumablesAmountClient client = new SConsumablesAmountClient();
            DataSet ds = null;
           
            PageCount = client.GetPageCount(myPlus.CorpID,myPlus.DeptID,Wherestr, PageSize);
            RecordCount = client.GetRecordCount(myPlus.CorpID,myPlus.DeptID,this.WhereStr);
            // Clamp before fetching so that a page past the end asks for the last page instead;
            // for example, PageNo 4 with PageCount 3 requests page 3.
            if (this.PageNo > this.PageCount)
            {
                this.PageNo = this.PageCount;
            }
           
            ds = 
            client.getConsumablesAmountTable(myPlus.CorpID, myPlus.DeptID, Wherestr, PageSize, PageNo);

            // The page count is read again after the fetch, and the selector below is built from
            // this second value.
            PageCount = client.GetPageCount(myPlus.CorpID,myPlus.DeptID,Wherestr, PageSize);

            System.Collections.ArrayList al = new System.Collections.ArrayList();
      
            // One entry per page, with display text built from the page number and a string value;
            // PageCount 3 gives the values "1", "2" and "3".
            for (int i = 0; i < PageCount; i++)
            {
                al.Add(new System.Collections.DictionaryEntry("第" + (i+1).ToString() + "页",(i+1).ToString()));
            }  
            this.cbPageNo.DataSource = al;
            this.cbPageNo.DisplayMember = "key";
            this.cbPageNo.ValueMember = "value";
            this.cbPageNo.SelectedIndex = 0;
            if (this.PageNo > this.PageCount)
            {
                this.PageNo = this.PageCount;
            }
            // The value is set as a string so that it matches the string ValueMember entries built
            // above.
            this.cbPageNo.SelectedValue = this.PageNo.ToString();
            // Previous is disabled on page 1 and Next on the last page, so a single page disables
            // both.
            if (this.PageNo == 1)
            {
                btnPre.Enabled = false;
            }
            else 
            {
                btnPre.Enabled = true; 
            }
            if (this.PageNo == this.PageCount)
            {
                this.btnNext.Enabled = false;    
            }
            else 
            {
                btnNext.Enabled = true;
            }
            this.txtRecordCount.Text = "记录数：" + this.RecordCount.ToString() + "条，每页" + this.PageSize.ToString() + "条，共" + this.PageCount + "页";
            // The returned table must contain each column named below, because they are looked up
            // by name to hide them or set their headers.
            this.dataGridView1.DataSource = ds.Tables[0];

            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;

            dataGridView1.Columns["InventoryDate"].HeaderText = "盘点时间";
            // The consumable's ID stays in the data but is hidden; delete reads it to check for
            // later records.
            dataGridView1.Columns["DraneraID_Consumables_ConsumablesName"].Visible = false;
            dataGridView1.Columns["ConsumablesName"].HeaderText = "易耗品名称";
            dataGridView1.Columns["Amount"].HeaderText = "系统库存";
            dataGridView1.Columns["RealAmount"].HeaderText = "实际库存";

            int mynewid = client.GetNewID(myPlus.CorpID);
            client.Close();
            // Ds is replaced only after the page has loaded, so later edit and delete lookups
            // match the grid.
            Ds = ds;

            ControlBox = true;
        }

        /// <summary>
        /// Dispatches on the clicked ToolStripButton's Name; names not listed do nothing. The new,
        /// edit and delete commands first require an Authority row whose URL matches the action;
        /// otherwise they show a message and stop.
        /// </summary>
        private void ToolbarButton_Click(Object sender, EventArgs e)
        {
            ToolStripButton TS = (ToolStripButton)sender;
            switch (TS.Name)
            {
                case "new"://新建

                    test = myPlus.Authority.Select(" URL = 'AddConsumableAmount'");
                    if (test.Length > 0 && test != null)
                    { }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    DataRow[] _dr = null;
                    // A null row array opens the editor for a new record, whereas edit passes the
                    // selected row.
                    EditConsumablesAmount frm = new EditConsumablesAmount(this, myPlus,_dr);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog(this);

                    break;
                case "edit":

                    test = myPlus.Authority.Select(" URL = 'EditConsumableAmount'");
                    if (test.Length > 0 && test != null)
                    { }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    int myEditid = 0;
                    // The nested checks leave the ID at 0 when there are no rows, no current row,
                    // no ID column, or an empty ID cell; 0 then means nothing is selected.
                    if (dataGridView1.Rows.Count > 0)
                        if (dataGridView1.CurrentRow != null)
                            if (dataGridView1.Columns.Contains("ID"))
                                if (dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                    if (dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                        myEditid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                    if (myEditid == 0)
                    {
                        MessageBox.Show("请选择易耗品库存", "提示",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        return;
                    }

                    DataTable dt = Ds.Tables[0];
                    // The full DataRow is taken from Ds by ID rather than from the grid cells.
                    DataRow[] dr = dt.Select("ID=" + myEditid);

                    EditConsumablesAmount frm1 = new EditConsumablesAmount(this, myPlus, dr);
                    frm1.StartPosition = FormStartPosition.CenterScreen;
                    frm1.ShowDialog(this);

                    break;
                case "find":
                    // The search form gets this form as its Owner. After the modal dialog closes,
                    // paging resets to page 1 and the list rebinds with whatever WhereStr holds
                    // then.
                    SearchConsumablesAmount frmfind = new SearchConsumablesAmount(myPlus);
                    frmfind.Owner = this;
                    frmfind.StartPosition = FormStartPosition.CenterScreen;
                    frmfind.ShowDialog();
                    PageNo = 1;
                    DataBind(this.WhereStr);

                    break;
                case "del":

                    test = myPlus.Authority.Select(" URL = 'DelConsumableAmount'");
                    if (test.Length > 0 && test != null)
                    { }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }

                    // Same selection check as edit: an ID of 0 means nothing usable is selected.
                    int myDelid = 0;
                    if (dataGridView1.Rows.Count > 0)
                        if (dataGridView1.CurrentRow != null)
                            if (dataGridView1.Columns.Contains("ID"))
                                if (dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                    if (dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                        myDelid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                    if (myDelid == 0)
                    {
                        MessageBox.Show("请选择易耗品", "提示",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        return;
                    }
                    DataTable dtdel = Ds.Tables[0];
                    DataRow[] drdel = dtdel.Select("ID=" + myDelid);

                    string myDate = drdel[0]["InventoryDate"].ToString();

                    // A parseable InventoryDate is reduced to the start of its day; if it cannot
                    // be parsed, today is used.
                    DateTime myCompareDate = DateTime.Today;
                    if (Common.IsDatetime(myDate))
                    {
                        myCompareDate = DateTime.Parse(DateTime.Parse(myDate).ToShortDateString());
                    }

                    string mycid = drdel[0]["DraneraID_Consumables_ConsumablesName"].ToString();

                    int myConsumablesid = 0;
                    // A non-numeric consumable ID leaves 0.
                    if (Common.IsNumberic(mycid))
                    {
                        myConsumablesid = int.Parse(mycid);
                    }


                    // Deletion is refused when a later inventory count or consumption exists for
                    // this consumable in the same company and department. The check client is
                    // closed on both paths.
                    SDataCheckClient myCheck = new SDataCheckClient();
                    if (myCheck.ConsumablesAmountExistAfter(myPlus.CorpID, myPlus.DeptID, myCompareDate,myConsumablesid)
                        ||
                        myCheck.ConsumablesConsumeExistAfter(myPlus.CorpID, myPlus.DeptID, myCompareDate, myConsumablesid))
                    {
                        myCheck.Close();
                        MessageBox.Show("该易耗品该时间之后已经有了盘点、消耗的记录!", "提示",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        return;
                    }

                    myCheck.Close();

                    // Only OK deletes; the condition string passes the ID as an extra filter to
                    // the service.
                    if (MessageBox.Show("删除后将不能恢复！", "提示",
                                        MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Exclamation) == DialogResult.OK)
                    
                    {
                        SConsumablesAmountClient db = new SConsumablesAmountClient();
                        db.Delete(myPlus.CorpID, myPlus.DeptID,
                            "and ID = " + myDelid.ToString());
                        db.Close();

                        DataBind(this.WhereStr);
                    }


                    // The list is rebound whether or not the deletion was confirmed.
                    DataBind(this.WhereStr);

                    break;
                case "print":
                    // Fetches up to 10000 rows of page 1 under the current filter and passes them
                    // to a modeless report with four column-header mappings. Ds holds this larger
                    // set until the next DataBind.
                    SConsumablesAmountClient myclient = new SConsumablesAmountClient();
                    Ds = myclient.getConsumablesAmountTable
                        (myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    myclient.Close();
                    Dictionary<string, string> header = new Dictionary<string, string>();
                    header.Add("InventoryDate", "盘点时间");
                    header.Add("ConsumablesName", "易耗品名称");
                    header.Add("Amount", "系统库存");
                    header.Add("RealAmount", "实际库存");
                    Report_Sample frmReport = new Report_Sample(Ds, "易耗品盘点报表",header);
                    frmReport.Show();
                    break;
            }

        }

        /// <summary>
        /// Step back one page and rebind; the button is disabled on page 1.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            this.PageNo = this.PageNo - 1;
            DataBind(this.WhereStr);
        }

        /// <summary>
        /// Step forward one page and rebind; the button is disabled on the last page.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            this.PageNo = this.PageNo + 1;
            DataBind(WhereStr);
        }

        /// <summary>
        /// Reads the selected page value as a string and rebinds only if it is numeric; DataBind
        /// clamps a page beyond the last one.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string str = cbPageNo.SelectedValue.ToString();
                if (Common.IsNumberic(str))
                {
                    this.PageNo = int.Parse(str);
                    this.DataBind(WhereStr);
                }
            }
        }


        
    }
}
