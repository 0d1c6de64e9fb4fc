/*
 * Shows a paged list of pig sties for the current corp and farm, filtered by pig type and sty
 * number, and writes the chosen sty back into the form that owns it. Load, search and the pager
 * buttons all call DataBind, whose BackgroundWorker runs GetData to fetch the page count and one
 * page, then Bind to fill the pager and grid. A sty is picked by double-clicking a row or by
 * ticking one checkbox and confirming. Owner.Name picks the form type to cast to, and InOrOut
 * picks which of its properties are set. WhereStr and PageNo must be set before DataBind runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CommonClass;

namespace PigFarm2
{
    public class PigStyList : Form
    {
        /// <summary>
        /// Condition text passed to the service with each query; button1_Click builds it from
        /// clauses that each start with " and ", and sets it to empty when neither filter is used.
        /// </summary>
        public string WhereStr { get; set; }
        /// <summary>
        /// 1-based page requested by GetData; the pager buttons change it by one, Bind clamps it
        /// down to PageCount, and Bind's button enabling keeps Prev and Next from leaving the
        /// range.
        /// </summary>
        public int PageNo { get; set; }

        SystemPlus myPlus = null;
        int myID;
        /// <summary>
        /// The same size is passed to GetPageCount and getPigStyTable, so the page count and the
        /// page contents are computed alike.
        /// </summary>
        int PageSize = 500;        //每页显示条数
        /// <summary>
        /// Result of the last completed load; the double-click handler looks up sty numbers in its
        /// first table.
        /// </summary>
        DataSet Ds = null;
        /// <summary>
        /// "out" selects the owner's source-sty properties, "in" its target-sty properties, and any
        /// other value, null included, only EditWean's second target pair.
        /// </summary>
        string InOrOut = null;
        /// <summary>
        /// Page count returned by the service and stored by Bind; it bounds PageNo and sizes the
        /// page selector.
        /// </summary>
        int PageCount;             //总页数
        /// <summary>
        /// The most recent worker started by DataBind; Bind ignores completions whose sender is any
        /// other worker.
        /// </summary>
        BackgroundWorker worker = null;
        int Sex;

        private IContainer components = null;
        private GroupBox groupBox1;
        private DataGridView dataGridView1;
        private TextBox txtPigStyID;
        private Panel panel1;
        private ComboBox cbPageNo;
        private Button btnGoPage;
        private Button btnNext;
        private Button btnPre;
        private Button button2;
        private Button button1;
        private Label label2;
        private TextBox txtPigStyNumber;
        private Label label1;
        private ComboBox cbPigType;

        public PigStyList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PageNo is set before InitializeComponent, which wires the Load handler; Load sets it to
        /// 1 again in any case.
        /// </summary>
        public PigStyList(SystemPlus _myPlus, string _InOrOut)
        {
            InOrOut = _InOrOut;
            myPlus = _myPlus;
            PageNo = 1;
            InitializeComponent();
        }

        /// <summary>
        /// The WhereStr given here is used by the first load, since Load does not clear it; the
        /// first search click replaces it.
        /// </summary>
        public PigStyList(SystemPlus _myPlus, string _InOrOut,string _WhereStr0)
        {
            InOrOut = _InOrOut;
            myPlus = _myPlus;
            PageNo = 1;
            WhereStr = _WhereStr0;
            InitializeComponent();
        }

        private void PigStyList_Load(object sender, EventArgs e)
        {

            //猪类
            DataTable dt = myPlus.PigTypeTable;
            //创建行
            DataRow dr = dt.NewRow();
            //设定行中值
            dr["PigTypeName"] = "不限";
            // ID "0" is the value button1_Click treats as no pig-type filter. The row is inserted
            // at index 0 so it is the first entry of the combo.
            dr["ID"] = "0";
            //插入位置
            dt.Rows.InsertAt(dr, 0);

            cbPigType.DataSource = dt;
            cbPigType.DisplayMember = "PigTypeName";
            cbPigType.ValueMember = "ID";

            // The checkbox column is inserted at index 0 before any data is bound, so the bound
            // columns follow it. button2_Click depends on that when it reads the tick at index 0,
            // the ID at 1 and the number at 7.
            DataGridViewCheckBoxColumn newCol = new DataGridViewCheckBoxColumn();
            newCol.Name = "选择";
            dataGridView1.Columns.Insert(0, newCol);

            PageNo = 1;
            DataBind();
        }

        /// <summary>
        /// When there is no current row or its ID cell is empty, PigStyID stays 0 and PigStyNumber
        /// stays "". These values are still written to the owner before closing. The number is
        /// taken from Ds by ID, not from the grid; for example ID 37 gives the filter "ID =37".
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string PigStyNumber = "";
            int PigStyID = 0;
            if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null)
            {
                if (dataGridView1.Columns.Contains("ID") && dataGridView1.CurrentRow.Cells["ID"].Value != null && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                {
                    PigStyID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                    DataRow[] results = Ds.Tables[0].Select("ID =" + PigStyID.ToString());
                    if (results.Length > 0)
                    {
                       PigStyNumber = results[0]["PigStyNumber"].ToString();
                    }
                }
            }
            // The owner's form Name is compared with literal names, so Owner must be set when this
            // form is shown. If no name matches, nothing is written but the form still closes.
            string fm = Owner.Name;
            // The source sty is written to PigStyID and PigStyNumber, except for EditPigSty, where
            // the sty becomes ParentID and ParentNumber.
            if (InOrOut == "out")
            {
                if (fm == "EditPigSty")
                {
                    EditPigSty fm0 = (EditPigSty)Owner;
                    fm0.ParentID = PigStyID.ToString();
                    fm0.ParentNumber = PigStyNumber;
                }
               
                else if (fm == "EditPigAmount")
                {
                    EditPigAmount fm1 = (EditPigAmount)Owner;
                    fm1.PigStyID = PigStyID.ToString();
                    fm1.PigStyNumber = PigStyNumber;
                }
                else if (fm == "SearchPigAmount")
                {
                    SearchPigAmount fm2 = (SearchPigAmount)Owner;
                    fm2.PigStyID = PigStyID.ToString();
                    fm2.PigStyNumber = PigStyNumber;
                }
                else if (fm == "EditChange")
                {
                    EditChange fm3 = (EditChange)Owner;
                    fm3.PigStyID = PigStyID.ToString();
                    fm3.PigStyNumber = PigStyNumber;
                }
                else if (fm == "SearchChange")
                {
                    SearchChange fm4 = (SearchChange)Owner;
                    fm4.PigStyID = PigStyID.ToString();
                    fm4.PigStyNumber = PigStyNumber;
                }
                else if (fm == "EditMoveSty")
                {
                    EditMoveSty fm5 = (EditMoveSty)Owner;
                    fm5.PigStyID = PigStyID.ToString();
                    fm5.PigStyNumber = PigStyNumber;
                }
                else if (fm == "SearchMoveSty")
                {
                    SearchMoveSty fm6 = (SearchMoveSty)Owner;
                    fm6.PigStyID = PigStyID.ToString();
                    fm6.PigStyNumber = PigStyNumber;
                }
                else if (fm == "EditPiggyMoveSty")
                {
                    EditPiggyMoveSty fm7 = (EditPiggyMoveSty)Owner;
                    fm7.PigStyID = PigStyID.ToString();
                    fm7.PigStyNumber = PigStyNumber;
                }
                else if (fm == "SearchPiggyMoveSty")
                {
                    SearchPiggyMoveSty fm8 = (SearchPiggyMoveSty)Owner;
                    fm8.PigStyID = PigStyID.ToString();
                    fm8.PigStyNumber = PigStyNumber;
                }
                //断奶
                else if (fm == "EditWean")
                {
                    EditWean fm9 = (EditWean)Owner;
                    fm9.PigStyID = PigStyID.ToString();
                    fm9.PigStyNumber = PigStyNumber;
                }
                else if (fm == "SearchWean")
                {
                    SearchWean fm10 = (SearchWean)Owner;
                    fm10.PigStyID = PigStyID.ToString();
                    fm10.PigStyNumber = PigStyNumber;
                }
                else if (fm == "EditFeedConsume")
                {
                    EditFeedConsume fm11 = (EditFeedConsume)Owner;
                    fm11.PigStyID = PigStyID.ToString();
                    fm11.PigStyNumber = PigStyNumber;
                }
                else if (fm == "SearchFeedConsume")
                {
                    SearchFeedConsume fm12 = (SearchFeedConsume)Owner;
                    fm12.PigStyID = PigStyID.ToString();
                    fm12.PigStyNumber = PigStyNumber;
                }
                else if (fm == "EditDrugConsume")
                {
                    EditDrugConsume fm13 = (EditDrugConsume)Owner;
                    fm13.PigStyID = PigStyID.ToString();
                    fm13.PigStyNumber = PigStyNumber;
                }
                else if (fm == "SearchDrugConsume")
                {
                    SearchDrugConsume fm14 = (SearchDrugConsume)Owner;
                    fm14.PigStyID = PigStyID.ToString();
                    fm14.PigStyNumber = PigStyNumber;
                }
                else if (fm == "EditConsumablesConsume")
                {
                    EditConsumablesConsume fm15 = (EditConsumablesConsume)Owner;
                    fm15.PigStyID = PigStyID.ToString();
                    fm15.PigStyNumber = PigStyNumber;
                }
                else if (fm == "SearchConsumablesConsume")
                {
                    SearchConsumablesConsume fm16 = (SearchConsumablesConsume)Owner;
                    fm16.PigStyID = PigStyID.ToString();
                    fm16.PigStyNumber = PigStyNumber;
                }
                else if (fm == "EditVaccineConsume")
                {
                    EditVaccineConsume fm17 = (EditVaccineConsume)Owner;
                    fm17.PigStyID = PigStyID.ToString();
                    fm17.PigStyNumber = PigStyNumber;
                }
                else if (fm == "SearchVaccineConsume")
                {
                    SearchVaccineConsume fm18 = (SearchVaccineConsume)Owner;
                    fm18.PigStyID = PigStyID.ToString();
                    fm18.PigStyNumber = PigStyNumber;
                }
                else if (fm == "BreederList")
                {
                    BreederList fm19 = (BreederList)Owner;
                    fm19.PigStyID = PigStyID.ToString();
                    fm19.PigStyNumber = PigStyNumber;
                }
                else if (fm == "EditPigSaleDetail")
                {
                    EditPigSaleDetail fm19 = (EditPigSaleDetail)Owner;
                    fm19.PigStyID = PigStyID.ToString();
                    fm19.PigStyNumber = PigStyNumber;
                }
                else if (fm == "SearchPigSaleDetail")
                {
                    SearchPigSaleDetail fm20 = (SearchPigSaleDetail)Owner;
                    fm20.PigStyID = PigStyID.ToString();
                    fm20.PigStyNumber = PigStyNumber;
                }
                else if (fm == "EarNumberInPigSty")
                {
                    EarNumberInPigSty fm21 = (EarNumberInPigSty)Owner;
                    fm21.PigStyID = PigStyID.ToString();
                    fm21.PigStyNumber = PigStyNumber;
                }
                else if (fm == "EditSick")
                {
                    EditSick fm22 = (EditSick)Owner;
                    fm22.PigStyID = PigStyID.ToString();
                    fm22.PigStyNumber = PigStyNumber;
                }
                else if (fm == "SearchSick")
                {
                    SearchSick fm23 = (SearchSick)Owner;
                    fm23.PigStyID = PigStyID.ToString();
                    fm23.PigStyNumber = PigStyNumber;
                }
                else if (fm == "EditPiggyChange")
                {
                    EditPiggyChange fm3 = (EditPiggyChange)Owner;
                    fm3.PigStyID = PigStyID.ToString();
                    fm3.PigStyNumber = PigStyNumber;
                }
                else if (fm == "EditPiggyBreeder")
                {
                    EditPiggyBreeder fm4 = (EditPiggyBreeder)Owner;
                    fm4.PigStyID = PigStyID.ToString();
                    fm4.PigStyNumber = PigStyNumber;
                }
                else if (fm == "HumiditySickAmount")
                {
                    HumiditySickAmount fm24 = (HumiditySickAmount)Owner;
                    fm24.PigStyID = PigStyID.ToString();
                    fm24.PigStyNumber = PigStyNumber;
                }
                else if (fm == "RainOrShineSickAmount")
                {
                    RainOrShineSickAmount fm25 = (RainOrShineSickAmount)Owner;
                    fm25.PigStyID = PigStyID.ToString();
                    fm25.PigStyNumber = PigStyNumber;
                }
            }
            //猪舍移动-进猪舍
            else if (InOrOut == "in")
            {
                // The target sty goes into IntoPigStyID and IntoPigStyNumber; only these four
                // owner types are handled.
                if (fm == "EditMoveSty")
                {
                    EditMoveSty fm0 = (EditMoveSty)Owner;
                    fm0.IntoPigStyID = PigStyID.ToString();
                    fm0.IntoPigStyNumber = PigStyNumber;
                }
                else if (fm == "EditPiggyMoveSty")
                {
                    EditPiggyMoveSty fm1 = (EditPiggyMoveSty)Owner;
                    fm1.IntoPigStyID = PigStyID.ToString();
                    fm1.IntoPigStyNumber = PigStyNumber;
                }
                else if (fm == "EditWean")
                {
                    EditWean fm2 = (EditWean)Owner;
                    fm2.IntoPigStyID = PigStyID.ToString();
                    fm2.IntoPigStyNumber = PigStyNumber;
                }
                else if (fm == "SearchMoveSty")
                {
                    SearchMoveSty fm3 = (SearchMoveSty)Owner;
                    fm3.IntoPigStyID = PigStyID.ToString();
                    fm3.IntoPigStyNumber = PigStyNumber;
                }
            }
            else
            {
                // For any other InOrOut value only EditWean is handled, and it receives the second
                // target pair IntoPigStyID1 and IntoPigStyNumber1.
                if (fm == "EditWean")
                {
                    EditWean fm4 = (EditWean)Owner;
                    fm4.IntoPigStyID1 = PigStyID.ToString();
                    fm4.IntoPigStyNumber1 = PigStyNumber;
                }
            }
            // Runs whether or not a branch matched, so a double-click always ends the selection.
            Close();
        }
        /// <summary>
        /// Rebuilds WhereStr from the current filters and reloads. For example, type ID 3 with
        /// number A1 gives " and a.PigTypeID = 3  and a.PigStyNumber like '%A1%' ". PageNo is left
        /// as it was, and Bind lowers it if the filtered list has fewer pages.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            string PigTypeID = cbPigType.SelectedValue.ToString();
            string PigStyNumber = txtPigStyNumber.Text.ToString();//编号
            WhereStr = "";

            if (PigTypeID != "" && PigTypeID != "0")
            {
                WhereStr = WhereStr + " and a.PigTypeID = " + PigTypeID + " ";
            }
            if (PigStyNumber != "")
            {
                // Single quotes in the typed number are doubled inside the LIKE pattern, so ab'c
                // becomes '%ab''c%'.
                WhereStr = WhereStr + " and a.PigStyNumber like '%" + PigStyNumber.Replace("'", "''") + "%' ";
            }
            DataBind();
        }

        /// <summary>
        /// Each call creates a new progress form and a new worker and replaces the worker field.
        /// Because of that, Bind drops the completion of any earlier worker that is still running.
        /// Bind is attached before the progress form's completion handler, so it runs first.
        /// </summary>
        private void DataBind()
        {
            // Create and configure the BackgroundWorker.   
            ProgressForm prgF = new ProgressForm();
            prgF.Show();
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(prgF.OnProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(prgF.OnProcessCompleted);
            // Starts the background operation.   
            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs on the worker thread and reads WhereStr, PageNo, PageSize and myPlus as they are
        /// when it executes. It makes both calls on one client, pausing 500 ms after reporting 20
        /// and 1500 ms after reporting 100. The result array holds the page count at index 0 and
        /// the DataSet at index 1, the order Bind unpacks.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;
            SRPigSty.SPigStyClient ws = new SRPigSty.SPigStyClient();
            int pageCount = ws.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
            bw.ReportProgress(20, "");
            System.Threading.Thread.Sleep(500);
            DataSet ds = ws.getPigStyTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo);
            ws.Close();
            bw.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
            e.Result = new object[] { pageCount, ds };
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // A completion from a worker that has since been replaced by another DataBind call is
            // ignored.
            if (sender != worker) return;
            // Any exception thrown in GetData, including a failed service call, shows up here as
            // e.Error.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Reading e.Result on a cancelled run would throw, so it returns before the result is
            // touched.
            if (e.Cancelled) return;
            object[] result = (object[])e.Result;
            PageCount = (int)result[0];
            Ds = (DataSet)result[1];


            // One entry per page, shown as "第n页" with the value "n"; PageCount 3 gives values "1",
            // "2" and "3", the strings btnGoPage_Click later parses.
            System.Collections.ArrayList pagelist = new System.Collections.ArrayList();
            for (int i = 0; i < PageCount; i++)
            {
                pagelist.Add(new System.Collections.DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = pagelist;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;
            // For example, if PageNo was 4 and a new filter leaves 2 pages, PageNo becomes 2
            // before the selector and buttons are set.
            if (PageNo > PageCount)
            {
                PageNo = PageCount;
            }
            cbPageNo.SelectedValue = PageNo.ToString();
            // With PageCount 3: page 1 disables Prev only, page 3 disables Next only, and a single
            // page disables both.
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
            //数据GridView
            dataGridView1.DataSource = Ds.Tables[0];
            // Each of these named columns must exist in the returned table, since indexing a
            // missing column name throws. Only ParentNumber, PigstyNumber and PigTypeName get
            // display headers, and other visible columns keep their source names.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;

            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["ParentID"].Visible = false;
            dataGridView1.Columns["PigTypeID"].Visible = false;
            dataGridView1.Columns["FeedTowerNumber"].Visible = false;
            dataGridView1.Columns["FeedTowerID"].Visible = false;

            dataGridView1.Columns["Amount"].Visible = false;
            dataGridView1.Columns["Weight"].Visible = false;
            dataGridView1.Columns["Piggys"].Visible = false;
            dataGridView1.Columns["PiggysWeight"].Visible = false;
            dataGridView1.Columns["ParentNumber"].HeaderText = "上级猪舍";
            dataGridView1.Columns["ParentPath"].Visible = false;
            dataGridView1.Columns["PigstyNumber"].HeaderText = "舍号";
            dataGridView1.Columns["PigTypeName"].HeaderText = "猪类";
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["Layer"].Visible = false;
            dataGridView1.Columns["Orders"].Visible = false;
            dataGridView1.Columns["childs"].Visible = false;
        }

        /// <summary>
        /// Collects the ticked rows into comma-joined ID and number strings and passes a single
        /// choice to the owner.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string PigStyIDs = "";
            string PigStyNumbers = "";

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // The checkbox value is compared as text, so only a ticked cell whose value prints
                // as "True" counts.
                if (dataGridView1.Rows[i].Cells[0].Value != null && dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                {
                    // Index 1 is taken as the sty ID and index 7 as the sty number, which relies
                    // on the checkbox sitting at 0 and on the column order returned by the
                    // service.
                    PigStyIDs = PigStyIDs + dataGridView1.Rows[i].Cells[1].Value.ToString() + ",";
                    PigStyNumbers = PigStyNumbers + dataGridView1.Rows[i].Cells[7].Value.ToString() + ",";
                }
            }
            if (PigStyNumbers.Length > 0)
            {
                PigStyNumbers = PigStyNumbers.Substring(0, PigStyNumbers.Length - 1);
            }
            if (PigStyIDs.Length > 0)
            {
                PigStyIDs = PigStyIDs.Substring(0, PigStyIDs.Length - 1);
            }
            // After the trailing comma is removed, any comma left means two or more ticks; for
            // example "5,9". With no ticks both strings stay empty and are still passed to the
            // owner.
            if (PigStyIDs.Contains(","))
            {
                MessageBox.Show("猪舍不允许多选");
                return;
            }

            string main = Owner.Name;
            // The "in" branch closes for any owner, while the "out" branch and the final branch
            // close only when the owner's name matched.
            if (InOrOut == "in")
            {
                if (main == "EditMoveSty")
                {
                    EditMoveSty main0 = (EditMoveSty)Owner;
                    main0.IntoPigStyID = PigStyIDs.ToString();
                    main0.IntoPigStyNumber = PigStyNumbers;
                }
                else if (main == "EditPiggyMoveSty")
                {
                    EditPiggyMoveSty main1 = (EditPiggyMoveSty)Owner;
                    main1.IntoPigStyID = PigStyIDs.ToString();
                    main1.IntoPigStyNumber = PigStyNumbers;
                }
                else if (main == "EditWean")
                {
                    EditWean main2 = (EditWean)Owner;
                    main2.IntoPigStyID = PigStyIDs.ToString();
                    main2.IntoPigStyNumber = PigStyNumbers;
                }
                else if (main == "SearchMoveSty")
                {
                    SearchMoveSty main3 = (SearchMoveSty)Owner;
                    main3.IntoPigStyID = PigStyIDs.ToString();
                    main3.IntoPigStyNumber = PigStyNumbers;
                }
                Close();
            }
            else if (InOrOut == "out")
            {
                if (main == "EditFeedConsume")
                {
                    EditFeedConsume main4 = (EditFeedConsume)Owner;
                    main4.PigStyID = PigStyIDs.ToString();
                    main4.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "SearchFeedConsume")
                {
                    SearchFeedConsume main10 = (SearchFeedConsume)Owner;
                    main10.PigStyID = PigStyIDs.ToString();
                    main10.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "EditChange")
                {
                    EditChange main5 = (EditChange)Owner;
                    main5.PigStyID = PigStyIDs.ToString();
                    main5.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "SearchChange")
                {
                    SearchChange main11 = (SearchChange)Owner;
                    main11.PigStyID = PigStyIDs.ToString();
                    main11.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "EditConsumablesConsume")
                {
                    EditConsumablesConsume main6 = (EditConsumablesConsume)Owner;
                    main6.PigStyID = PigStyIDs.ToString();
                    main6.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "SearchConsumablesConsume")
                {
                    SearchConsumablesConsume main30 = (SearchConsumablesConsume)Owner;
                    main30.PigStyID = PigStyIDs.ToString();
                    main30.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "EditDrugConsume")
                {
                    EditDrugConsume main9 = (EditDrugConsume)Owner;
                    main9.PigStyID = PigStyIDs.ToString();
                    main9.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "SearchDrugConsume")
                {
                    SearchDrugConsume main29 = (SearchDrugConsume)Owner;
                    main29.PigStyID = PigStyIDs.ToString();
                    main29.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "EditMoveSty")
                {
                    EditMoveSty fm0 = (EditMoveSty)Owner;
                    fm0.PigStyID = PigStyIDs.ToString();
                    fm0.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "SearchMoveSty")
                {
                    SearchMoveSty mf1 = (SearchMoveSty)Owner;
                    mf1.PigStyID = PigStyIDs.ToString();
                    mf1.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "EditPiggyBreeder")
                {
                    EditPiggyBreeder fm1 = (EditPiggyBreeder)Owner;
                    fm1.PigStyID = PigStyIDs.ToString();
                    fm1.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "SearchPiggyBreeder")
                {
                    SearchPiggyBreeder fm2 = (SearchPiggyBreeder)Owner;
                    fm2.PigStyID = PigStyIDs.ToString();
                    fm2.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "EditPiggyChange")
                {
                    EditPiggyChange fm3 = (EditPiggyChange)Owner;
                    fm3.PigStyID = PigStyIDs.ToString();
                    fm3.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "EditPiggyMoveSty")
                {
                    EditPiggyMoveSty fm4 = (EditPiggyMoveSty)Owner;
                    fm4.PigStyID = PigStyIDs.ToString();
                    fm4.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "SearchPiggyMoveSty")
                {
                    SearchPiggyMoveSty fm5 = (SearchPiggyMoveSty)Owner;
                    fm5.PigStyID = PigStyIDs.ToString();
                    fm5.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "EditSick")
                {
                    EditSick fm6 = (EditSick)Owner;
                    fm6.PigStyID = PigStyIDs.ToString();
                    fm6.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "SearchSick")
                {
                    SearchSick fm7 = (SearchSick)Owner;
                    fm7.PigStyID = PigStyIDs.ToString();
                    fm7.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "EditVaccineConsume")
                {
                    EditVaccineConsume fm9 = (EditVaccineConsume)Owner;
                    fm9.PigStyID = PigStyIDs.ToString();
                    fm9.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "SearchVaccineConsume")
                {
                    SearchVaccineConsume fm10 = (SearchVaccineConsume)Owner;
                    fm10.PigStyID = PigStyIDs.ToString();
                    fm10.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "EditWean")
                {
                    EditWean fm14 = (EditWean)Owner;
                    fm14.PigStyID = PigStyIDs.ToString();
                    fm14.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "SearchWean")
                {
                    SearchWean fm15 = (SearchWean)Owner;
                    fm15.PigStyID = PigStyIDs.ToString();
                    fm15.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "HumiditySickAmount")
                {
                    HumiditySickAmount fm16 = (HumiditySickAmount)Owner;
                    fm16.PigStyID = PigStyIDs.ToString();
                    fm16.PigStyNumber = PigStyNumbers;
                    Close();
                }
                else if (main == "RainOrShineSickAmount")
                {
                    RainOrShineSickAmount fm17 = (RainOrShineSickAmount)Owner;
                    fm17.PigStyID = PigStyIDs.ToString();
                    fm17.PigStyNumber = PigStyNumbers;
                    Close();
                }
            }
            else
            {
                if (main == "EditWean")
                {
                    EditWean main7 = (EditWean)Owner;
                    main7.IntoPigStyID1 = PigStyIDs.ToString();
                    main7.IntoPigStyNumber1 = PigStyNumbers;
                    Close();
                }
            }
        }

        /// <summary>
        /// Needs no bounds check of its own, because Bind disables this button on page 1; DataBind
        /// then reloads with the new page.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            PageNo = PageNo - 1;

            DataBind();
        }

        /// <summary>
        /// Bind disables this button on the last page, so the increment stays within PageCount.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo = PageNo + 1;

            DataBind();
        }

        /// <summary>
        /// The selected value is the page-number string set up in Bind, such as "2". It is checked
        /// as numeric before parsing, and nothing happens when no page is selected.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {

            if (cbPageNo.SelectedValue != null)
            {
                string PageStr = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(PageStr))
                {
                    PageNo = int.Parse(PageStr);
                    DataBind();
                }
            }
        }

        /// <summary>
        /// The shown InitializeComponent never assigns components, so only the base disposal does
        /// work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the grid fills the group box, the pager panel is docked at the top,
        /// txtPigStyID is hidden, and the pig-type combo accepts typed text. The Load,
        /// double-click, search, confirm and pager handlers are wired here, so the constructors
        /// must call this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.dataGridView1 = new DataGridView();
            this.txtPigStyID = new TextBox();
            this.panel1 = new Panel();
            this.cbPageNo = new ComboBox();
            this.btnGoPage = new Button();
            this.btnNext = new Button();
            this.btnPre = new Button();
            this.button2 = new Button();
            this.button1 = new Button();
            this.label2 = new Label();
            this.txtPigStyNumber = new TextBox();
            this.label1 = new Label();
            this.cbPigType = new ComboBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new Point(13, 69);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(487, 288);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "猪舍信息";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(481, 268);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new Point(16, 365);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new Size(100, 21);
            this.txtPigStyID.TabIndex = 16;
            this.txtPigStyID.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.cbPageNo);
            this.panel1.Controls.Add(this.btnGoPage);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnPre);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(511, 31);
            this.panel1.TabIndex = 20;
            // 
            // cbPageNo
            // 
            this.cbPageNo.FormattingEnabled = true;
            this.cbPageNo.Location = new Point(144, 6);
            this.cbPageNo.Name = "cbPageNo";
            this.cbPageNo.Size = new Size(73, 20);
            this.cbPageNo.TabIndex = 2;
            // 
            // btnGoPage
            // 
            this.btnGoPage.Location = new Point(224, 3);
            this.btnGoPage.Name = "btnGoPage";
            this.btnGoPage.Size = new Size(28, 23);
            this.btnGoPage.TabIndex = 3;
            this.btnGoPage.Text = "Go";
            this.btnGoPage.UseVisualStyleBackColor = true;
            this.btnGoPage.Click += new EventHandler(this.btnGoPage_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new Point(74, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(53, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "下一页";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.Location = new Point(12, 4);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new Size(55, 23);
            this.btnPre.TabIndex = 0;
            this.btnPre.Text = "上一页";
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new EventHandler(this.btnPre_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(450, 363);
            this.button2.Name = "button2";
            this.button2.Size = new Size(50, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "确定";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(237, 40);
            this.button1.Name = "button1";
            this.button1.Size = new Size(47, 23);
            this.button1.TabIndex = 25;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(126, 46);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "舍号";
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.Location = new Point(162, 43);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new Size(69, 21);
            this.txtPigStyNumber.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(14, 46);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "猪类";
            // 
            // cbPigType
            // 
            this.cbPigType.FormattingEnabled = true;
            this.cbPigType.Location = new Point(49, 43);
            this.cbPigType.Name = "cbPigType";
            this.cbPigType.Size = new Size(71, 20);
            this.cbPigType.TabIndex = 21;
            // 
            // PigStyList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(511, 394);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPigStyNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbPigType);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtPigStyID);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.groupBox1);
            this.Name = "PigStyList";
            this.Text = "猪舍信息";
            this.Load += new EventHandler(this.PigStyList_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
