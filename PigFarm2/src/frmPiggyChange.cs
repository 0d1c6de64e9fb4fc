/*
 * Shows piggy change records one page at a time in a read-only grid, with toolbar actions to add,
 * edit, delete, search and print. The constructors set the page number and filter string. The Load
 * event then calls DataBind, which starts a BackgroundWorker. On the worker thread, GetData asks
 * SPiggyChangeClient for the page count, the record count and one page of rows, storing them in
 * PageCount, RecordCount and Ds. When the worker finishes, Bind reads those fields on the UI
 * thread to fill the page list, set the paging buttons, append a total row and bind the grid. Each
 * toolbar action and paging button changes PageNo or WhereStr, or calls the service, and then
 * calls DataBind again to reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime;
using CommonClass;
using PigFarm2.SRPiggyChange;

namespace PigFarm2
{
    public partial class frmPiggyChange : Base.frmBase
    {

        SystemPlus myPlus;
        /// <summary>
        /// Holds the current page's table, which Bind extends with the total row. Edit looks
        /// selected rows up by ID in this table. Print replaces it with its own query result until
        /// the next DataBind.
        /// </summary>
        private System.Data.DataSet Ds;
        /// <summary>
        /// Sent to every paged service call, so page count, page contents and the record-count
        /// label all use the same page size.
        /// </summary>
        private int PageSize = 500;//每页显示的记录数
        private int PageCount;//总页数
        private int RecordCount;//总记录数
        /// <summary>
        /// Authority rows matched for the last toolbar action; an empty result blocks that action.
        /// </summary>
        private DataRow[] test;//权限

        //定义查询条件变量作为form的属性
        private string _WhereStr;
        /// <summary>
        /// Passed unchanged as the filter argument to every service query and to the print query.
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }

        //定义页号属性
        private int _PageNo;
        /// <summary>
        /// One-based page number sent to getPiggyChangeTable; Bind lowers it to PageCount when it
        /// points past the last page.
        /// </summary>
        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }

        public frmPiggyChange()
        {
            InitializeComponent();
        }

        public frmPiggyChange(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            // The toolbar handler is attached only in these two constructors, not in the
            // parameterless one.
            this.ToolbarButtonClick += new System.EventHandler(this.ToolbarButton_Click);
            InitializeComponent();
            //初始化
            PageNo = 1;
            // An empty filter asks the service for records without an extra condition.
            WhereStr = "";

            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        public frmPiggyChange(SystemPlus _myPlus, string _Where)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new System.EventHandler(this.ToolbarButton_Click);
            InitializeComponent();
            //初始化
            PageNo = 1;
            WhereStr = _Where;

            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        private void frmPiggyChange_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// Can be called again while a form is open; each call builds a new worker and a new
        /// progress form, and the old worker field is replaced.
        /// </summary>
        public void DataBind()
        {
            // The control box stays off until Bind turns it back on after an error or after a
            // successful bind.
            this.ControlBox = false;//禁掉右上角控制按钮
            ProgressForm myProgress = new ProgressForm();//实例化进度条对象
            myProgress.Show();//运行进度条

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true; //设置 可以显示操作进度
            worker.WorkerSupportsCancellation = true;//可以中资操作

            worker.DoWork += new DoWorkEventHandler(GetData);//开始处理 调用 GetData 方法
            worker.ProgressChanged += new ProgressChangedEventHandler(myProgress.OnProgressChanged);//当进度 更新时 调用 myProgress.OnProgressChanged 方法
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);//完成处理时调用 Bind 方法
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myProgress.OnProcessCompleted);//完成处理时 调用myProgress.OnProcessCompleted 方法

            // The argument is not read by GetData; the query inputs come from the form's fields
            // instead.
            worker.RunWorkerAsync("");//开始处理
        }

        /// <summary>
        /// Runs on the worker thread and only writes fields; all control updates are left to Bind,
        /// which runs after completion.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {

            SPiggyChangeClient myClient = new SPiggyChangeClient();
            try
            {
                // Both counts use the same CorpID, DeptID and WhereStr as the page query below, so
                // the paging numbers match the rows shown.
                PageCount = myClient.GetPageCount(myPlus.CorpID, myPlus.DeptID, this.WhereStr, PageSize);
                RecordCount = myClient.GetRecordCount(myPlus.CorpID, myPlus.DeptID, this.WhereStr);
                worker.ReportProgress(20, "");//报告处理进度
                System.Threading.Thread.Sleep(500);

                this.Ds = myClient.getPiggyChangeTable(myPlus.CorpID, myPlus.DeptID, this.WhereStr, PageSize, this.PageNo);
            }
            finally
            {
                myClient.Close();
            }

            worker.ReportProgress(100, "");//报告处理进度
            // The 100% report is followed by a 1.5 s pause before the worker completes and Bind
            // runs.
            System.Threading.Thread.Sleep(1500);
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {

            // Any failure in GetData lands here; the grid keeps its previous contents.
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("软件配置错误！", "猪场商务平台", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                this.ControlBox = true;//启显右上角控制按钮
                return;
            }

            if (e.Cancelled)
            {
                return;
            }

            //取总页数，为下拉菜单绑定数据
            ArrayList myArray = new ArrayList();
            // For example, PageCount 3 gives entries displayed as 第1页, 第2页 and 第3页, with values
            // "1", "2" and "3".
            for (int i = 0; i < this.PageCount; i++)
            {
                myArray.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = myArray;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;
            //显示当前页码
            if (PageNo > PageCount)
            {
                this.PageNo = this.PageCount;
            }
            cbPageNo.SelectedValue = PageNo.ToString();
            //管理“上一页”、“下一页”按钮
            if (this.PageNo == 1)//首页
            {
                btnPre.Enabled = false;
            }
            else
            {
                btnPre.Enabled = true;
            }
            if (this.PageNo == this.PageCount)//尾页
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
            //显示记录数及页总数
            txtRecordCount.Text = "记录数：" + this.RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";

            //计算合计
            string TotalAmount = this.Ds.Tables[0].Compute("Sum(Amount)", "true").ToString();
            string TotalWeight = this.Ds.Tables[0].Compute("Sum(Weight)", "true").ToString();
            DataRow dr = this.Ds.Tables[0].NewRow();
            dr["ChangeTime"] = DateTime.Today;
            dr["PigStyNumber"] = "合计";
            // If the summed text fails the number check, such as the empty text from an empty
            // page, "0" is stored instead.
            dr["Amount"] = CommonClass.Common.IsNumberic(TotalAmount) ? TotalAmount : "0";
            dr["Weight"] = CommonClass.Common.IsDecimal(TotalWeight) ? TotalWeight : "0";
            // The total row is added in memory only, and its ID stays DBNull. Because of that,
            // selecting it for edit or delete leaves the ID at 0 and shows the select prompt.
            this.Ds.Tables[0].Rows.Add(dr);

            //绑定数据
            this.dataGridView1.DataSource = this.Ds.Tables[0];
            // Each column named here must exist in the table returned by the service;
            // Columns[name] gives null for a missing name.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["PigStyID"].Visible = false;

            dataGridView1.Columns["PigStyNumber"].HeaderText = "舍号";
            dataGridView1.Columns["RealName"].HeaderText = "操作员";
            dataGridView1.Columns["ChangeTime"].HeaderText = "变动时间";
            dataGridView1.Columns["ChangeTypeID"].Visible = false;
            dataGridView1.Columns["ChangeTypeName"].HeaderText = "变动类型";
            dataGridView1.Columns["ChangeReason"].HeaderText = "变动原因";
            dataGridView1.Columns["SowEarNumber"].HeaderText = "母猪耳号";
            dataGridView1.Columns["EarNumber"].HeaderText = "仔猪耳号";
            dataGridView1.Columns["Amount"].HeaderText = "数量";
            dataGridView1.Columns["Weight"].HeaderText = "重量";
            dataGridView1.Columns["Price"].HeaderText = "单价";
            dataGridView1.Columns["DraneraCodd_PriceType"].Visible = false;
            dataGridView1.Columns["PriceType"].HeaderText = "计价方式";
            dataGridView1.Columns["TotalPrice"].HeaderText = "总价";
            dataGridView1.Columns["DraneraID_Company_CompanyName"].Visible = false;
            dataGridView1.Columns["CompanyName"].HeaderText = "客户";
            dataGridView1.Columns["Remark"].HeaderText = "备注";


            this.ControlBox = true;//启显右上角控制按钮

        }

        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            // Dispatches on the Name of the clicked ToolStripButton; names not listed fall through
            // to default and do nothing.
            ToolStripButton tsb = (ToolStripButton)sender;
            switch (tsb.Name)
            {
                case "new"://添加记录
                    // Matches this action's name against the URL column of the user's Authority
                    // table.
                    test = myPlus.Authority.Select(" URL = 'AddPiggyChange'");
                    if (test.Length == 0 || !(test != null))
                    {
                        System.Windows.Forms.MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // Passing null rows to EditPiggyChange opens it for a new record.
                    DataRow[] D = null;//产生一个新的行
                    EditPiggyChange myApprisementNew = new EditPiggyChange(this, myPlus, D);
                    myApprisementNew.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    myApprisementNew.ShowDialog(this);
                    // Reloads after the dialog closes, however it was closed.
                    DataBind();
                    return;

                case "edit"://修改记录
                    test = myPlus.Authority.Select(" URL = 'EditPiggyChange'");
                    if (test.Length == 0 || !(test != null))
                    {
                        System.Windows.Forms.MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    int idE = 0;
                    // Each nested check must pass before the ID is read; an empty grid, no current
                    // row, no ID column or an empty cell all leave idE at 0.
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
                                        idE = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (idE == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("请选择哺乳仔猪变动", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    DataTable myTable = this.Ds.Tables[0];
                    // Looks up the selected ID within the loaded page table, so the editor
                    // receives that record's row from Ds.
                    DataRow[] myDataRow = myTable.Select("ID=" + idE);
                    EditPiggyChange myApprisementEdit = new EditPiggyChange(this, myPlus, myDataRow);
                    myApprisementEdit.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    myApprisementEdit.ShowDialog(this);
                    DataBind();
                    return;

                case "del"://删除
                    test = myPlus.Authority.Select(" URL = 'DelPiggyChange'");
                    if (test.Length == 0 || !(test != null))
                    {
                        System.Windows.Forms.MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    int idD = 0;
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
                                        idD = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (idD == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("请选择PiggyChange", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    if (System.Windows.Forms.MessageBox.Show("删除后将不能恢复！", "提示",
                        System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        SPiggyChangeClient myClientDel = new SPiggyChangeClient();
                        try
                        {
                            // The condition is passed as an "and ID = n" fragment, for example
                            // "and ID = 42" for idD 42.
                            myClientDel.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + idD.ToString());
                        }
                        finally
                        {
                            myClientDel.Close();
                        }
                        // Reload happens only after a confirmed delete; Cancel leaves the grid as
                        // it is.
                        DataBind();
                    }
                    return;

                case "find"://查找
                    SearchPiggyChange mySearchPiggyChange = new SearchPiggyChange(myPlus);
                    mySearchPiggyChange.Owner = this;
                    mySearchPiggyChange.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    // Modal with this form as Owner; afterwards the list restarts at page 1 using
                    // whatever WhereStr holds then.
                    mySearchPiggyChange.ShowDialog();
                    PageNo = 1;
                    DataBind();
                    return;

                case "print"://打印
                    //取全部数据
                    SPiggyChangeClient myClientPrint = new SPiggyChangeClient();
                    // Runs synchronously on the UI thread and asks for page 1 with a page size of
                    // 10000, so up to 10000 rows are read in one call.
                    Ds = myClientPrint.getPiggyChangeTable(myPlus.CorpID, myPlus.DeptID, this.WhereStr, 10000, 1);
                    myClientPrint.Close();

                    // Maps the column names to the headers used in the report; columns not listed
                    // here are not given a header.
                    System.Collections.Generic.Dictionary<string, string> myDic = new System.Collections.Generic.Dictionary<string, string>();
                    myDic.Add("ChangeTime", "变动时间");
                    myDic.Add("ChangeTypeName","变动类型");
                    myDic.Add("ChangeReason", "变动原因");
                    myDic.Add("PigStyNumber", "舍号");
                    myDic.Add("SowEarNumber", "母猪耳号");
                    myDic.Add("EarNumber","仔猪耳号");
                    myDic.Add("Amount","数量");
                    myDic.Add("Weight","重量");
                    myDic.Add("Price","单价");
                    myDic.Add("CompanyName","客户");
                    myDic.Add("Remark", "备注");

                    Report_Sample rs = new Report_Sample(Ds, "哺乳仔猪变动记录报表", myDic);
                    rs.Show();

                    return;

                default:
                    return;
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            // Pre is disabled on page 1 by Bind, which keeps this from going below 1 through the
            // button.
            this.PageNo -= 1;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Next is disabled on the last page by Bind, so the button cannot move past PageCount.
            this.PageNo += 1;
            DataBind();
        }

        private void btnGoPage_Click(object sender, EventArgs e)
        {
            //判断输入是否合法
            if (cbPageNo.SelectedValue != null)
            {
                // The selected value is the page string built in Bind, for example "2", which
                // parses to PageNo 2.
                string SelectedPageNo = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(SelectedPageNo))
                {
                    this.PageNo = int.Parse(SelectedPageNo);
                    DataBind();
                }
            }
        }
    }
}
