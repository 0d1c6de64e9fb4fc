/*
 * Lists vaccine purchase records one page at a time from a remote service, loading them on a
 * background worker while a progress form is shown. DataBind starts the worker. GetData runs on
 * the worker thread and stores the page count, the record count and the current page's data set in
 * shared fields. Bind runs on completion and reads those fields to fill the page selector, enable
 * the navigation buttons and bind the grid. Toolbar and paging handlers change PageNo or WhereStr,
 * or open dialogs, and then call DataBind again to reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRVaccineBuy;
using System.ComponentModel;
using CommonClass;
using PigFarm2.Base;


namespace PigFarm2
{
    public partial class frmVaccineBuy : frmBase
    {
        /// <summary>
        /// Only builds the controls; no session object, toolbar handler, page number or filter is
        /// set here.
        /// </summary>
        public frmVaccineBuy()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The session object supplies the CorpID and DeptID passed to every service call and the
        /// Authority table used for permission checks. Paging starts at page 1 with an empty
        /// filter.
        /// </summary>
        public frmVaccineBuy(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            this.ToolbarButtonClick += new EventHandler(this.ToolbarButton_Click);            
            
            InitializeComponent();
            this.PageNo = 1;
            this.WhereStr = "";
            this.WindowState = FormWindowState.Maximized;
            
        }

        private void frmVaccineBuy_Load(object sender, EventArgs e)
        {
            DataBind();
            
        }

        /// <summary>
        /// The control box is hidden while loading, and Bind shows it again after an error or a
        /// completed bind. Each call creates a new worker and stores it in the field that GetData
        /// uses to report progress. Bind is registered before the progress form's completion
        /// handler, so the grid is filled before that form is notified.
        /// </summary>
        public void DataBind()
        {
            this.ControlBox = false;
            ProgressForm form = new ProgressForm();
            form.Show();
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;

            worker.DoWork += new DoWorkEventHandler(this.GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(form.OnProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(form.OnProcessCompleted);

           
            // GetData does not read this argument; it reads WhereStr, PageNo and PageSize from the
            // form.
            worker.RunWorkerAsync("");

           
        }

        /// <summary>
        /// Runs on the worker thread and only writes the shared fields, leaving the controls to
        /// Bind. The proxy is closed in the finally block even when a call throws, and that
        /// exception then reaches Bind as e.Error.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            SVaccineBuyClient proxy = new SVaccineBuyClient();
            try
            {
            PageCount = proxy.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr,PageSize);
            RecordCount = proxy.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
            worker.ReportProgress(20, "");
            // With both sleeps the worker finishes about two seconds after the service calls
            // return: 500 ms after the 20% report and 1500 ms after the 100% report.
            System.Threading.Thread.Sleep(500);
            Ds = proxy.getVaccineBuyTable(myPlus.CorpID,myPlus.DeptID,WhereStr,PageSize,PageNo);
            }
            finally
            {
                proxy.Close();
            }
            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
            
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any exception from GetData is shown as a single generic warning, and no grid or
            // pager state is changed.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.ControlBox = true;
                return;
            }
            if (e.Cancelled)
            {
                return;
            }
                        
                        
                        // Builds one entry per page, with the label as key and the page number
                        // string as value. For example, PageCount 3 gives the values "1", "2" and
                        // "3", which is why SelectedValue is set from PageNo.ToString().
                        ArrayList source = new ArrayList();
                        for (int i = 0; i < PageCount; i++)
                        {
                            source.Add(new DictionaryEntry("第"+(i+1).ToString()+"页", (i + 1).ToString()));
                        }
                        
                        cbPageNo.DataSource = source;
                        cbPageNo.DisplayMember = "key";
                        cbPageNo.ValueMember = "value";
                        cbPageNo.SelectedIndex = 0;
                        // Pulls PageNo back when the page count has shrunk. For example, PageNo 4
                        // with PageCount 3 becomes 3.
                        if (PageNo > PageCount)
                            PageNo = PageCount;
                        cbPageNo.SelectedValue = PageNo.ToString();

                        // For a single page both conditions hold, so both buttons are disabled.
                        if (PageNo == 1)
                            btnPre.Enabled = false;
                        else
                            btnPre.Enabled = true;

                        if (PageNo == PageCount)
                            btnNext.Enabled = false;
                        else
                            btnNext.Enabled = true;
                        // For example, 1234 records with PageSize 500 give 3 pages in this label.
                        this.txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";

                        // Hides the key and bookkeeping columns and relabels the shown ones; each
                        // named column is looked up in the table returned by the service.
                        dataGridView1.DataSource = Ds.Tables[0];
                        dataGridView1.Columns["ID"].Visible = false;
                        dataGridView1.Columns["UserID"].Visible = false;
                        dataGridView1.Columns["InsertTime"].Visible = false;
                        dataGridView1.Columns["CorpID"].Visible = false;
                        dataGridView1.Columns["DeptID"].Visible = false;

                        dataGridView1.Columns["DraneraID_Vaccine_VaccineName"].Visible = false;
                        dataGridView1.Columns["VaccineName"].HeaderText = "疫苗名称";
                        dataGridView1.Columns["BuyTime"].HeaderText = "购买日期";
                        dataGridView1.Columns["Amount"].HeaderText = "数量";
                        dataGridView1.Columns["Price"].HeaderText = "价格";
                        dataGridView1.Columns["Money"].HeaderText = "金额";

                        dataGridView1.Columns["DraneraID_Company_CompanyName"].Visible = false;
                        dataGridView1.Columns["CompanyName"].HeaderText = "供应商";

                        dataGridView1.Columns["Remark"].HeaderText = "备注";
                        this.ControlBox = true;
        }

        /// <summary>
        /// Dispatches on the Name of the clicked toolbar button, and the cast means only
        /// ToolStripButton senders are handled.
        /// </summary>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            ToolStripButton tsb = (ToolStripButton)sender;
            switch (tsb.Name)
            {
                case "new":
                    // Permission is granted when at least one row of the Authority table has a
                    // matching URL.
                    test = myPlus.Authority.Select(" URL = 'AddVaccineBuy'");
                    if (!(test == null || test.Length == 0))
                    {
                        // The edit dialog gets a null row array for a new record and the matching
                        // rows for an edit.
                        System.Data.DataRow[] dr = null;
                        EditVaccineBuy frmVaccineBuyInsert = new EditVaccineBuy(this, myPlus, dr);
                        frmVaccineBuyInsert.StartPosition = FormStartPosition.CenterScreen;
                        frmVaccineBuyInsert.ShowDialog(this);
                        // Reloads after the dialog closes, whatever result it returns.
                        DataBind();
                    }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                    }
                    break;
                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditVaccineBuy'");
                    if (!(test == null || test.Length == 0))
                    {
                        int intID = 0;
                        // An ID of 0 means nothing usable is selected: no current row, no ID
                        // column, or an empty ID cell.
                        if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null && dataGridView1.Columns.Contains("ID"))
                        {
                            if (dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                            {
                                intID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                            }
                        }
                        //is空 不可以修改
                        if (intID == 0)
                        {
                            MessageBox.Show("请选择疫苗采购", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        
                        System.Data.DataTable d = Ds.Tables[0];
                        // Finds the selected record in the data set last loaded, using the ID
                        // taken from the grid.
                        System.Data.DataRow[] dr = d.Select("ID=" + intID);
                        EditVaccineBuy frmVaccineBuyEdit = new EditVaccineBuy(this, myPlus, dr);
                        frmVaccineBuyEdit.StartPosition = FormStartPosition.CenterScreen;

                        frmVaccineBuyEdit.ShowDialog(this);
                        DataBind();
                    }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                    }
                    break;
                case "find":
                    SearchVaccineBuy frmVaccineBuyQuery = new SearchVaccineBuy(myPlus);
                    frmVaccineBuyQuery.Owner = this;
                    frmVaccineBuyQuery.StartPosition = FormStartPosition.CenterScreen;
                    frmVaccineBuyQuery.ShowDialog();
                    // Goes back to page 1 before reloading, since the search dialog may leave a
                    // filter with fewer pages.
                    this.PageNo = 1;
                    this.DataBind();
                    break;
                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelVaccineBuy'");
                    if (!(test == null || test.Length == 0))
                    {
                        int IDNo = 0;
                        if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null && dataGridView1.Columns.Contains("ID"))
                        {
                            if (dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                            {
                                IDNo = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                            }

                        }
                        if (IDNo == 0)
                        {
                            MessageBox.Show("请选择VaccineBuy", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        // The grid is reloaded whether or not the user confirms.
                        DialogResult dp = MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (dp == DialogResult.OK)
                        {
                            SVaccineBuyClient proxy = new SVaccineBuyClient();
                            // The condition is passed as a fragment beginning with "and", holding
                            // only the numeric ID.
                            proxy.Delete(myPlus.CorpID, myPlus.DeptID, "and ID = " + IDNo.ToString());
                            proxy.Close();
                        }
                        this.DataBind();
                    }
                    else
                    {
                        MessageBox.Show("您没有权限执行此操作");
                    }
                    break;
                   
                case "print":
                    //获取数据集
                    SVaccineBuyClient p2 = new SVaccineBuyClient();
                    // Fetches up to 10000 rows as page 1 with the current filter and replaces Ds.
                    // Until the next DataBind, edit lookups search this larger set.
                    Ds = p2.getVaccineBuyTable(myPlus.CorpID, myPlus.DeptID, WhereStr, 10000, 1);
                    p2.Close(); 
                    
                    //填充模板
                    Dictionary<string, string> htParams = new Dictionary<string, string>();
                    // Maps each data set column to the header text the report shows for it.
                    htParams.Add("VaccineName","疫苗名称");
                    htParams.Add("BuyTime", "购买日期");
                    htParams.Add("Amount", "数量");
                    htParams.Add("Price", "价格");
                    htParams.Add("Money", "金额");
                    htParams.Add("CompanyName", "供应商");
                    htParams.Add("Remark", "备注");
            
            
                   
            
                    //显示报表
                    Report_Sample frm3 = new Report_Sample(Ds, "疫苗采购记录报表", htParams);
                    frm3.Show(); 
            
                    break;
                default:
                    break;
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            // btnPre is disabled on page 1, so clicking it here never takes PageNo below 1.
            PageNo--;
            this.DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo++;
            this.DataBind();
        }

        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string page = cbPageNo.SelectedValue.ToString();
                // The selected value is the page number string from the entries built in Bind; it
                // is parsed only when numeric.
                if (Common.IsNumberic(page))
                {
                    PageNo = int.Parse(page);
                    this.DataBind();
                }
            }
        }
    }
}
