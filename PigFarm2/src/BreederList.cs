/*
 * A selection dialog for pig ear numbers: it loads pig records page by page from the
 * SBreederClient service, shows them in a grid, and returns the chosen ear number or numbers to
 * the form that owns it. Every load goes through DataBind, which starts a BackgroundWorker;
 * GetData fetches the page count and one page into shared fields, and Bind then fills the grid and
 * the paging controls from them. Filters are SQL condition fragments, each starting with " and ",
 * appended to the caller's base condition WhereStr0. The checkbox pairs, the search button and the
 * paging buttons all rebuild WhereStr or PageNo first and then call DataBind.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using PigFarm2.SRBreeder;
using PigFarm2.SRPigSty;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 类说明：猪只选择
    /// </summary>
    public partial class BreederList : Form
    {

        #region 类私有字段

        /// <summary>
        /// Supplies CorpID and DeptID to every service call and to BalanceSql; it is set only by
        /// the two-argument constructor.
        /// </summary>
        private SystemPlus myPlus;
        private int myID;
        /// <summary>
        /// The full condition sent to the service on the next load: WhereStr0 plus whatever search,
        /// presence and sex fragments are currently active.
        /// </summary>
        private String _WhereStr;
        /// <summary>
        /// The 1-based page to load. GetData clamps it into 1..PageCount before fetching, so the
        /// paging buttons can step past either end without checking.
        /// </summary>
        private int _PageNo;
        /// <summary>
        /// Holds the last page fetched by GetData on the worker thread. Bind and the double-click
        /// handler read it from the UI thread, and Tables[0] is the grid's data source.
        /// </summary>
        private DataSet Ds;
        /// <summary>
        /// Rows per page, passed both to GetPageCount and to getBreederTable so that the page count
        /// and the page contents agree.
        /// </summary>
        private int PageSize = 500;
        /// <summary>
        /// The page total reported by the service for the current WhereStr, refreshed on every load
        /// and used to build the page list and to set the button states.
        /// </summary>
        private int PageCount;
        private SPigStyClient MyPigSty;
        /// <summary>
        /// The caller's base condition, kept unchanged so that each filter change rebuilds WhereStr
        /// from it rather than adding more fragments to an already filtered string.
        /// </summary>
        private string WhereStr0;
        /// <summary>
        /// Sex flag, as the field's own note says: 0 for female, 1 for male.
        /// </summary>
        private int Sex; //猪只性别 0母 1公
        private string _PigStyNumber;
        private string _PigStyID;
        /// <summary>
        /// The worker of the most recent DataBind call; GetData reports progress through this
        /// field.
        /// </summary>
        private BackgroundWorker worker = null;
        /// <summary>
        /// The ear-number and pig-sty fragment built by the search button, kept so the checkbox
        /// handlers can add it back when they rebuild WhereStr.
        /// </summary>
        private string SearchStr = "";
        #endregion

        #region 类公共属性
        /// <summary>
        /// Public access to the current condition; setting it has no effect until the next
        /// DataBind.
        /// </summary>
        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }

        /// <summary>
        /// 当前页号
        /// </summary>
        public int PageNo
        {
            get
            {
                return _PageNo;
            }
            set
            {
                _PageNo = value;
            }
        }
        #endregion

        #region 类构造函数
        /// <summary>
        /// Creates the controls only; myPlus and WhereStr0 are left null and no service client is
        /// created.
        /// </summary>
        public BreederList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 为了传递参数，写个构造函数
        /// </summary>
        /// <param name="_myPlus">本实例SystemPlus</param>
        /// <param name="_WhereStr">保存查询组合</param>
        public BreederList(SystemPlus _myPlus, string _WhereStr)
        {
            // The fields are assigned before InitializeComponent. Nothing loads until the Load
            // event, so the values are in place before the first DataBind.
            this.myPlus = _myPlus;
            this.WhereStr = _WhereStr;
            // The same string is stored twice: WhereStr changes with each filter, while WhereStr0
            // keeps the starting value.
            this.WhereStr0 = _WhereStr;
            InitializeComponent();
            MyPigSty = new SPigStyClient();
        }
        #endregion

        #region 类公用方法

        #region 写类事件BreederList_Load
        /// <summary>
        /// 写类事件BreederList_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BreederList_Load(object sender, EventArgs e)
        {
            DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
            column.Name = "选择";
            dataGridView1.Columns.Insert(0, column);
            // Loading always starts on the first page; DataBind then runs the asynchronous fetch.
            PageNo = 1;
            DataBind();
        }

        #endregion


        #region 写事件dataGridView1_CellDoubleClick
        /// <summary>
        /// 写事件dataGridView1_CellDoubleClick 耳号检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Stays empty if any of the checks below fails. In that case the owner still receives
            // an empty string and the dialog still closes.
            string str = "";
            // Each nested check guards the next access: there must be rows, a current row, an "ID"
            // column, and a non-null, non-empty ID value before Convert.ToInt32 runs.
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
                                //取得ID
                                int _PigID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                //取得行DataRow
                                DataRow[] dr = Ds.Tables[0].Select("ID ='" + _PigID.ToString() + "'");
                                // The row is looked up again in the DataSet by its ID instead of
                                // being read from the grid cell. If several rows match, only the
                                // first one's EarNumber is used.
                                if (dr.Length > 0)
                                {
                                    //耳标号
                                    str = dr[0]["EarNumber"].ToString();
                                }
                            }
                        }
                    }
                }
            }

            //生成不同实例时，强制转换不同的实例
            string strOwnerType = Owner.Name;
            // Chooses the cast by the owner form's Name property, not by its runtime type. Each
            // listed form type exposes a settable strValue that receives the ear number. If the
            // name matches none of these branches, nothing is written back, but the dialog still
            // closes.
            if (strOwnerType == "EditBreeder1")
            {
                EditBreeder1 frmCWZD = (EditBreeder1)Owner;
                frmCWZD.strValue = str;
            }
            //生成不同实例时，强制转换不同的实例
            else if (strOwnerType == "EditBreeder0")
            {
                EditBreeder0 frmCWZD = (EditBreeder0)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditPigAmount")
            {
                EditPigAmount frmCWZD = (EditPigAmount)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditChange")
            {
                EditChange frmCWZD = (EditChange)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditMating")
            {
                EditMating frmCWZD = (EditMating)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditMoveSty")
            {
                EditMoveSty frmCWZD = (EditMoveSty)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditMatingCheck")
            {
                EditMatingCheck frmCWZD = (EditMatingCheck)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditBirth")
            {
                EditBirth frmCWZD = (EditBirth)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditBirth0")
            {
                EditBirth0 frmCWZD = (EditBirth0)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditWean")
            {
                EditWean frmCWZD = (EditWean)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditPiggyBreeder")
            {
                EditPiggyBreeder frmCWZD = (EditPiggyBreeder)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditPiggyChange")
            {
                EditPiggyChange frmCWZD = (EditPiggyChange)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditPiggyMoveSty")
            {
                EditPiggyMoveSty frmCWZD = (EditPiggyMoveSty)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditDrugConsume")
            {
                EditDrugConsume frmCWZD = (EditDrugConsume)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditVaccineConsume")
            {
                EditVaccineConsume frmCWZD = (EditVaccineConsume)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditBoarCheck")
            {
                EditBoarCheck frmCWZD = (EditBoarCheck)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditPigSaleDetail")
            {
                EditPigSaleDetail frmCWZD = (EditPigSaleDetail)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EarNumberInPigSty")
            {
                EarNumberInPigSty frmCWZD = (EarNumberInPigSty)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "EditSick")
            {
                EditSick frmCWZD = (EditSick)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchBreeder1")
            {
                SearchBreeder1 frmCWZD = (SearchBreeder1)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchBreeder0")
            {
                SearchBreeder0 frmCWZD = (SearchBreeder0)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchPigAmount")
            {
                SearchPigAmount frmCWZD = (SearchPigAmount)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchChange")
            {
                SearchChange frmCWZD = (SearchChange)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchMating")
            {
                SearchMating frmCWZD = (SearchMating)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchMoveSty")
            {
                SearchMoveSty frmCWZD = (SearchMoveSty)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchMatingCheck")
            {
                SearchMatingCheck frmCWZD = (SearchMatingCheck)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchBirth")
            {
                SearchBirth frmCWZD = (SearchBirth)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchWean")
            {
                SearchWean frmCWZD = (SearchWean)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchPiggyBreeder")
            {
                SearchPiggyBreeder frmCWZD = (SearchPiggyBreeder)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchPiggyChange")
            {
                SearchPiggyChange frmCWZD = (SearchPiggyChange)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchPiggyMoveSty")
            {
                SearchPiggyMoveSty frmCWZD = (SearchPiggyMoveSty)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchDrugConsume")
            {
                SearchDrugConsume frmCWZD = (SearchDrugConsume)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchVaccineConsume")
            {
                SearchVaccineConsume frmCWZD = (SearchVaccineConsume)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchBoarCheck")
            {
                SearchBoarCheck frmCWZD = (SearchBoarCheck)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchPigSaleDetail")
            {
                SearchPigSaleDetail frmCWZD = (SearchPigSaleDetail)Owner;
                frmCWZD.strValue = str;
            }
            else if (strOwnerType == "SearchSick")
            {
                SearchSick frmCWZD = (SearchSick)Owner;
                frmCWZD.strValue = str;
            }

            // Runs on every path, including when no ear number was found.
            Close();
        }
        #endregion


        #region 写事件button1_Click （查看）耳号信息
        /// <summary>
        /// 写事件button1_Click 查看耳号信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The hidden txtPigStyID box holds the numeric sty id; the visible txtPigStyNumber is
            // not used for filtering.
            string _PigStyID = txtPigStyID.Text.ToString(); //猪舍编号

            // Stays 0 when the text does not pass CommonClass.Common.IsNumberic. An id of 0 means
            // no sty filter is added below.
            int Pigstyid = 0;
            if (CommonClass.Common.IsNumberic(_PigStyID))
            {
                Pigstyid = int.Parse(_PigStyID);
            }

            // The date is turned into a short date string and parsed again, so compareDate carries
            // only the date part. If IsDatetime rejects the string, compareDate keeps the current
            // date and time.
            string _ComeInDate = dTPSearchTime.Value.ToShortDateString();
            DateTime compareDate = DateTime.Now;
            if (CommonClass.Common.IsDatetime(_ComeInDate))
            {
                // The outer Parse of ToShortDateString removes any time component. For example, a
                // picker value of 5 March at 14:30 becomes 5 March at 00:00.
                compareDate = DateTime.Parse(DateTime.Parse(_ComeInDate).ToShortDateString()); 
            }

            string str = "";
            // BalanceSql.PigStyEarNumbers builds the list used inside "in (...)", restricting
            // results to the ear numbers it returns for that sty as of compareDate.
            if (Pigstyid != 0)
            {
                str = str + " and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, compareDate, Pigstyid) + ")";//字符串指猪只字符串
            }

            string _EarNumber = txtEarNumber.Text.ToString();
            // An empty box adds no condition, so only the sty filter (if any) applies.
            if (_EarNumber != "")
            {
                // Single quotes are doubled before being placed inside the SQL literal, so input
                // O'B becomes '%O''B%'. The pattern matches the text anywhere in EarNumber.
                str = str + " and EarNumber like '%" + _EarNumber.Replace("'", "''") + "%' ";
            }

            // Saved separately so that later checkbox changes keep this search while they replace
            // only their own fragment.
            SearchStr = str;
            // The full condition is rebuilt from the base, the new search and the current checkbox
            // states. PageNo is not reset here; GetData clamps it if the new result has fewer
            // pages.
            WhereStr = WhereStr0 + SearchStr + IsOutWhere() + SexWhere();
            DataBind();
        }
        #endregion

        #region 数据绑定方法DataBind()
        /// <summary>
        /// 类方法：数据绑定方法DataBind()
        /// </summary>
        private void DataBind()
        {
            #region 显示进度条
            // A fresh progress form and a fresh worker are created on every call. The progress
            // form receives both progress reports and the completion event.
            ProgressForm fm = new ProgressForm();
            fm.Show();

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            // GetData runs on a thread-pool thread; the ProgressChanged and RunWorkerCompleted
            // handlers are raised back on the thread that called RunWorkerAsync, which here is the
            // UI thread.
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(fm.OnProgressChanged);
            // Bind is subscribed before fm.OnProcessCompleted, and multicast delegates run in
            // subscription order, so the grid is filled before the progress form is told the work
            // has finished.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(fm.OnProcessCompleted);
            // The empty argument is not read by GetData; all of its inputs come from fields.
            worker.RunWorkerAsync("");
            #endregion
        }
        #endregion

        #region 异步数据处理
        /// <summary>
        /// 异步数据处理
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            #region 数据处理
            // A new service client is created per load. It is closed on success and aborted on
            // failure, so no client outlives the call.
            SBreederClient Bc = new SBreederClient();
            try
            {
                // The page count depends on WhereStr and PageSize, so it is fetched again on every
                // load, even if only the page number changed.
                PageCount = Bc.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
                // Clamps PageNo into range. With PageCount 3 and PageNo 5, PageNo becomes 3. With
                // PageCount 0, PageNo first becomes 0 and then 1 in the next check.
                if (PageNo > PageCount)
                {
                    PageNo = PageCount;
                }
                if (PageNo < 1)
                {
                    PageNo = 1;
                }
                // Goes to fm.OnProgressChanged on the UI thread. The sleeps on this worker thread
                // add half a second here and one and a half seconds after the final report to
                // every load.
                worker.ReportProgress(20, "");
                System.Threading.Thread.Sleep(500);
                // Fetches only the clamped page, so Ds always holds at most PageSize rows of the
                // current page.
                Ds = Bc.getBreederTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo); //指定哪一页
                Bc.Close();
            }
            catch
            {
                // The client is aborted instead of closed after a failure. The rethrow lets
                // BackgroundWorker pass the exception to Bind through e.Error.
                Bc.Abort();
                throw;
            }

            // Reached only on success; a thrown exception skips the final report.
            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
            #endregion
        }
        #endregion

        #region 绑定数据网格
        /// <summary>
        /// 绑定数据网格
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any failure in GetData ends here with one fixed message. The grid and paging
            // controls keep their previous contents.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Nothing in the shown code calls CancelAsync, but a cancelled run would leave the
            // display unchanged.
            if (e.Cancelled)
            {
                return;
            }

            #region 页面选择

            // Each entry pairs a label "第n页" as the key with the page number as a string value, so
            // btnGoPage_Click can parse SelectedValue directly. For PageCount 3 the entries are
            // ("第1页","1"), ("第2页","2") and ("第3页","3").
            ArrayList oPageNoList = new ArrayList();


            for (int i = 0; i < PageCount; i++)
            {
                oPageNoList.Add(new System.Collections.DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            // Rebinding the list on every load keeps the choices in step with the latest
            // PageCount.
            cbPageNo.DataSource = oPageNoList;
            cbPageNo.DisplayMember = "key"; //用于显示该对象给定属性的值
            cbPageNo.ValueMember = "value";
            // With zero pages the list is empty, so there is no index to select.
            if (oPageNoList.Count > 0)
            {
                cbPageNo.SelectedIndex = 0;
            }

            //提示最后一次可以操作的资料页
            if (PageNo > PageCount)
            {
                PageNo = PageCount;
            }
            // Moves the selection from the first entry to the loaded page; the value is compared
            // as a string, such as "2".
            cbPageNo.SelectedValue = PageNo.ToString();
            //处理按钮状态
            if (PageNo == 1)
            {
                // With PageCount 3: page 1 disables only Previous, page 3 disables only Next, and
                // page 2 enables both.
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
            #endregion

            // Binding Ds.Tables[0] makes the grid generate one column per table column after the
            // checkbox column at index 0.
            dataGridView1.DataSource = Ds.Tables[0];

            #region 列显示

            // Each column is looked up by name. The indexer returns null for a name that is not
            // present, so the service table must include every column named in this block or this
            // method throws here. Only EarNumber, FatherEarNumber, MatherEarNumber, Variety and
            // Source are given header texts; all the others named here are hidden.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;
            dataGridView1.Columns["EarNumber"].HeaderText = "耳号";
            dataGridView1.Columns["DraneraCodd_Sex"].Visible = false;
            dataGridView1.Columns["Sex"].Visible = false;
            dataGridView1.Columns["PigstyID"].Visible = false;
            dataGridView1.Columns["FatherEarNumber"].HeaderText = "父耳号";
            dataGridView1.Columns["MatherEarNumber"].HeaderText = "母耳号";
            dataGridView1.Columns["DraneraCodu_Variety"].Visible = false;
            dataGridView1.Columns["Variety"].HeaderText = "品种";
            dataGridView1.Columns["DraneraCodu_Source"].Visible = false;
            dataGridView1.Columns["Source"].HeaderText = "来源";
            dataGridView1.Columns["WorkDays"].Visible = false;
            dataGridView1.Columns["NotWorkDays"].Visible = false;
            dataGridView1.Columns["WeanTimes"].Visible = false;
            dataGridView1.Columns["BirthIntervalDays"].Visible = false;
            dataGridView1.Columns["LastMatingTime"].Visible = false;
            dataGridView1.Columns["LastMatingCheckTime"].Visible = false;
            dataGridView1.Columns["LastBackLoveTime"].Visible = false;
            dataGridView1.Columns["LastNonpregnantTime"].Visible = false;
            dataGridView1.Columns["LastAbortionTime"].Visible = false;
            dataGridView1.Columns["LastBirthTime"].Visible = false;
            dataGridView1.Columns["LastWeanTime"].Visible = false;
            dataGridView1.Columns["NowWeight"].Visible = false;
            dataGridView1.Columns["Birthday"].Visible = false;
            dataGridView1.Columns["BirthWeight"].Visible = false;
            dataGridView1.Columns["WeanWeight"].Visible = false;
            dataGridView1.Columns["IncomeDate"].Visible = false;
            dataGridView1.Columns["IncomeDays"].Visible = false;
            dataGridView1.Columns["DraneraCodu_InbreedDegree"].Visible = false;
            dataGridView1.Columns["InbreedDegree"].Visible = false;
            dataGridView1.Columns["DraneraCodu_Rating"].Visible = false;
            dataGridView1.Columns["Rating"].Visible = false;
            dataGridView1.Columns["DraneraCodd_IsOut"].Visible = false;
            dataGridView1.Columns["IsOut"].Visible = false;
            dataGridView1.Columns["OutDate"].Visible = false;
            dataGridView1.Columns["Remark"].Visible = false;
            dataGridView1.Columns["LeftTeatNumber"].Visible = false;
            dataGridView1.Columns["RightTeatNumber"].Visible = false;
            dataGridView1.Columns["MatingTimes"].Visible = false;
            dataGridView1.Columns["ConceptionTimes"].Visible = false;
            dataGridView1.Columns["BackloveTimes"].Visible = false;
            dataGridView1.Columns["NonpregnantTimes"].Visible = false;
            dataGridView1.Columns["AbortionTimes"].Visible = false;
            dataGridView1.Columns["BirthTimes"].Visible = false;
            dataGridView1.Columns["DraneraCodd_OnlineStatus"].Visible = false;
            dataGridView1.Columns["OnlineStatus"].Visible = false;
            dataGridView1.Columns["DraneraCodd_SowStatus"].Visible = false;
            dataGridView1.Columns["SowStatus"].Visible = false;
            dataGridView1.Columns["MilkPerformance"].Visible = false;
            dataGridView1.Columns["Piggys"].Visible = false;
            dataGridView1.Columns["ff"].Visible = false;
            dataGridView1.Columns["fm"].Visible = false;
            dataGridView1.Columns["mf"].Visible = false;
            dataGridView1.Columns["mm"].Visible = false;
            dataGridView1.Columns["fff"].Visible = false;
            dataGridView1.Columns["ffm"].Visible = false;
            dataGridView1.Columns["fmf"].Visible = false;
            dataGridView1.Columns["fmm"].Visible = false;
            dataGridView1.Columns["mff"].Visible = false;
            dataGridView1.Columns["mfm"].Visible = false;
            dataGridView1.Columns["mmf"].Visible = false;
            dataGridView1.Columns["mmm"].Visible = false;
            dataGridView1.Columns["parentpath"].Visible = false;
            #endregion
        }
        #endregion

        #region 写事件button2_Click 选择 返回
        /// <summary>
        /// 选择多条记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Collects the values of checked rows into a comma-separated string. For example,
            // checked rows with values A and B give "A,B", and no checked rows give an empty
            // string.
            string _PigNumber = "";
            // Walks every grid row, including rows on the current page only, since the grid holds
            // only one page at a time.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells[0].Value != null)
                {
                    // The checkbox cell's value is a boxed bool, whose ToString gives "True" when
                    // checked. Unchecked or never-touched cells are skipped by this check or by
                    // the null check above.
                    if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                    {
                        // Reads the cell at position 6 in the row, counting the checkbox column
                        // inserted at Load as position 0.
                        _PigNumber = _PigNumber + dataGridView1.Rows[i].Cells[6].Value.ToString() + ",";
                    }
                }
            }
            //生成实例，用于获得啊不同的实例的名字，之后强制转换
            if (_PigNumber.Length > 0)
            {
                // Removes the trailing comma. The Length check keeps Substring from being called
                // with a negative length when nothing was checked.
                _PigNumber = _PigNumber.Substring(0, _PigNumber.Length - 1);
            }
            // Dispatches by the owner's Name, as the double-click handler does, but with a
            // different set of forms. Owners not listed here, such as EditBreeder1 or
            // SearchBreeder1, receive nothing, and the dialog stays open.
            string strOwnerType = Owner.Name;
            if (strOwnerType == "EditPigAmount")
            {
                EditPigAmount frmCWZD = (EditPigAmount)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            // This and the previous test are separate if statements. The else-if chain begins with
            // the EditMating test that follows.
            if (strOwnerType == "EditChange")
            {
                EditChange frmCWZD = (EditChange)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            if (strOwnerType == "EditMating")
            {
                EditMating frmCWZD = (EditMating)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "EditMoveSty")
            {
                EditMoveSty frmCWZD = (EditMoveSty)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "EditMatingCheck")
            {
                EditMatingCheck frmCWZD = (EditMatingCheck)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "EditBirth")
            {
                EditBirth frmCWZD = (EditBirth)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "EditBirth0")
            {
                EditBirth0 frmCWZD = (EditBirth0)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "EditDrugConsume")
            {
                EditDrugConsume frmCWZD = (EditDrugConsume)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "EditVaccineConsume")
            {
                EditVaccineConsume frmCWZD = (EditVaccineConsume)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "EditBoarCheck")
            {
                EditBoarCheck frmCWZD = (EditBoarCheck)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "EditPigSaleDetail")
            {
                EditPigSaleDetail frmCWZD = (EditPigSaleDetail)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "EditSick")
            {
                EditSick frmCWZD = (EditSick)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "SearchPigAmount")
            {
                SearchPigAmount frmCWZD = (SearchPigAmount)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "SearchChange")
            {
                SearchChange frmCWZD = (SearchChange)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "SearchMating")
            {
                SearchMating frmCWZD = (SearchMating)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "SearchMoveSty")
            {
                SearchMoveSty frmCWZD = (SearchMoveSty)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "SearchMatingCheck")
            {
                SearchMatingCheck frmCWZD = (SearchMatingCheck)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "SearchBirth")
            {
                SearchBirth frmCWZD = (SearchBirth)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "SearchDrugConsume")
            {
                SearchDrugConsume frmCWZD = (SearchDrugConsume)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "SearchVaccineConsume")
            {
                SearchVaccineConsume frmCWZD = (SearchVaccineConsume)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "SearchBoarCheck")
            {
                SearchBoarCheck frmCWZD = (SearchBoarCheck)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "SearchPigSaleDetail")
            {
                SearchPigSaleDetail frmCWZD = (SearchPigSaleDetail)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "SearchSick")
            {
                SearchSick frmCWZD = (SearchSick)Owner;
                frmCWZD.strValue = _PigNumber;
                Close();
            }
            else if (strOwnerType == "EditBreeder2")
            {
                // EditBreeder2 is served only by this multi-select path, not by the double-click
                // path.
                EditBreeder2 ff = (EditBreeder2)Owner;
                ff.strValue = _PigNumber;
                Close();
            }
        }
        #endregion

        #region 猪舍属性

        /// <summary>
        /// Public so that code outside this form, such as a dialog this form owns, can set it.
        /// pictureBoxPigStyID_Click copies it into txtPigStyNumber after its dialog closes.
        /// </summary>
        public string PigStyNumber
        {
            get
            {
                return _PigStyNumber;
            }
            set
            {
                _PigStyNumber = value;
            }
        }

        /// <summary>
        /// Read in the same way as PigStyNumber, but copied into the hidden txtPigStyID, which
        /// button1_Click parses as the sty filter.
        /// </summary>
        public string PigStyID
        {
            get
            {
                return _PigStyID;
            }
            set
            {
                _PigStyID = value;
            }
        }
        #endregion

        #region 写事件pictureBoxPigStyID_Click 查找猪舍
        /// <summary>
        /// 写事件pictureBoxPigStyID_Click 查找猪舍
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            // The dialog is modal and this form is set as its Owner, so the next lines run only
            // after it closes.
            PigStyList frmCWZD = new PigStyList(myPlus, "out");
            frmCWZD.Owner = this;
            frmCWZD.ShowDialog();

            // Copies whatever the two properties hold at that point. If they were never set, the
            // boxes are set to null, which a TextBox shows as empty text.
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }
        #endregion

        #region 写事件cbIsOut1_CheckedChanged 在场事件
        /// <summary>
        /// 写事件cbIsOut1_CheckedChanged 在场事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbIsOut1_CheckedChanged(object sender, EventArgs e)
        {
            // Together with cbIsOut0_CheckedChanged, this keeps at most one presence box checked.
            // When the other box is checked and this one is cleared because of it, the early
            // return prevents a second load, so only one DataBind runs.
            if (cbIsOut1.Checked == false && cbIsOut0.Checked == true)
            {
                return;
            }
            // Clearing the other box raises its CheckedChanged handler. There it is unchecked
            // while this one is checked, so it returns at its first test.
            if (cbIsOut1.Checked == true)
            {
                cbIsOut0.Checked = false;
            }
            // Rebuilt from the base, the saved search and the sex fragment; the presence fragment
            // added next is the same one IsOutWhere produces. Checking 在场 adds
            // DraneraCodd_IsOut='0', while unchecking both boxes adds no presence condition.
            string _WhereStr = WhereStr0 + SearchStr + SexWhere();
            if (cbIsOut1.Checked == true)
            {
                _WhereStr = _WhereStr + " and DraneraCodd_IsOut='0' ";
            }

            if (cbIsOut0.Checked == true)
            {
                _WhereStr = _WhereStr + " and DraneraCodd_IsOut='1' ";
            }
            WhereStr = _WhereStr;
            DataBind();
        }
        #endregion

        #region 写事件cbIsOut0_CheckedChanged 离场
        /// <summary>
        /// 写事件cbIsOut0_CheckedChanged 离场
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbIsOut0_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors cbIsOut1_CheckedChanged with the roles swapped. Checking 离场 clears 在场 and
            // filters on DraneraCodd_IsOut='1'.
            if (cbIsOut0.Checked == false && cbIsOut1.Checked == true)
            {
                return;
            }
            if (cbIsOut0.Checked == true)
            {
                cbIsOut1.Checked = false;
            }
            // When both boxes end up unchecked, neither fragment is added and the presence
            // condition is dropped.
            string _WhereStr = WhereStr0 + SearchStr + SexWhere();
            if (cbIsOut1.Checked == true)
            {
                _WhereStr = _WhereStr + " and DraneraCodd_IsOut='0' ";
            }

            if (cbIsOut0.Checked == true)
            {
                _WhereStr = _WhereStr + " and DraneraCodd_IsOut='1' ";
            }
            WhereStr = _WhereStr;
            DataBind();
        }
        #endregion

        #region 写事件cbSex1_CheckedChanged 公 选择
        /// <summary>
        /// 写事件cbSex1_CheckedChanged 公
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSex1_CheckedChanged(object sender, EventArgs e)
        {
            // The sex pair uses the same mutual-exclusion pattern as the presence pair. When this
            // box is cleared because the other was checked, the early return prevents a second
            // load.
            if (cbSex1.Checked == false && cbSex0.Checked == true)
            {
                return;
            }
            if (cbSex1.Checked == true)
            {
                cbSex0.Checked = false;
            }
            // Rebuilt from the base, the saved search and the presence fragment; the sex fragment
            // added next is the same one SexWhere produces. Checking 公猪 adds DraneraCodd_Sex='1'.
            string _WhereStr = WhereStr0 + SearchStr + IsOutWhere();
            if (cbSex1.Checked == true)
            {
                _WhereStr = _WhereStr + " and DraneraCodd_Sex='1' ";
            }

            if (cbSex0.Checked == true)
            {
                _WhereStr = _WhereStr + " and DraneraCodd_Sex='0' ";
            }
            WhereStr = _WhereStr;
            DataBind();
        }
        #endregion

        #region 写事件cbSex0_CheckedChanged 母 选择
        /// <summary>
        /// 写事件cbSex0_CheckedChanged 母
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSex0_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors cbSex1_CheckedChanged. Checking 母猪 clears 公猪 and filters on
            // DraneraCodd_Sex='0'.
            if (cbSex0.Checked == false && cbSex1.Checked == true)
            {
                return;
            }
            if (cbSex0.Checked == true)
            {
                cbSex1.Checked = false;
            }
            string _WhereStr = WhereStr0 + SearchStr + IsOutWhere();
            if (cbSex1.Checked == true)
            {
                _WhereStr = _WhereStr + " and DraneraCodd_Sex='1' ";
            }

            if (cbSex0.Checked == true)
            {
                _WhereStr = _WhereStr + " and DraneraCodd_Sex='0' ";
            }
            WhereStr = _WhereStr;
            DataBind();
        }
        #endregion

        #region 写事件button3_Click 全部
        /// <summary>
        /// 写事件button3_Click 全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            // Both the search and the full condition become empty, so the next load also drops
            // WhereStr0. Checkboxes that are still checked are not re-applied until one of their
            // handlers rebuilds WhereStr.
            SearchStr = "";
            WhereStr = "";
            DataBind();
        }
        #endregion

        /// <summary>
        /// 在场条件
        /// </summary>
        private string IsOutWhere()
        {
            // Produces the presence fragment from the checkbox states: 在场 gives
            // DraneraCodd_IsOut='0', 离场 gives '1', and no box checked gives an empty string.
            string _Str = "";
            if (cbIsOut1.Checked == true)
            {
                _Str = _Str + " and DraneraCodd_IsOut='0' ";
            }
            if (cbIsOut0.Checked == true)
            {
                _Str = _Str + " and DraneraCodd_IsOut='1' ";
            }
            return _Str;
        }

        /// <summary>
        /// 性别条件
        /// </summary>
        private string SexWhere()
        {
            // Produces the sex fragment in the same way: 公猪 gives DraneraCodd_Sex='1', 母猪 gives
            // '0', and no box checked gives an empty string.
            string _Str = "";
            if (cbSex1.Checked == true)
            {
                _Str = _Str + " and DraneraCodd_Sex='1' ";
            }
            if (cbSex0.Checked == true)
            {
                _Str = _Str + " and DraneraCodd_Sex='0' ";
            }
            return _Str;
        }


        #region 写事件btnPre_Click 分页前页
        /// <summary>
        /// 写事件btnPre_Click 分页前页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPre_Click(object sender, EventArgs e)
        {
            // No bounds check is needed here. Going below 1 is corrected by GetData, so from page
            // 1 this reloads page 1.
            PageNo = PageNo - 1;
            DataBind();
        }
        #endregion

        #region 写事件btnNext_Click 分页后页
        /// <summary>
        /// 写事件btnNext_Click 分页后页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Going past the last page is corrected by GetData. For example, from page 3 of 3,
            // PageNo becomes 4 and is clamped back to 3.
            PageNo = PageNo + 1;
            DataBind();
        }
        #endregion

        #region 写事件btnGoPage_Click 分页选择第几页 GO
        /// <summary>
        /// 写事件btnGoPage_Click 分页选择第几页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the list is empty or nothing is selected; then no load
            // happens.
            if (cbPageNo.SelectedValue != null)
            {
                string _PageNo = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(_PageNo))
                {
                    // The value is the page-number string from the DictionaryEntry list built in
                    // Bind, such as "2". GetData still clamps it if the page count has changed
                    // since then.
                    PageNo = int.Parse(_PageNo);
                    DataBind();
                }
            }

        }
        #endregion

        #endregion
    }
}
