/*
 * Lists piglet breeder records a page at a time from the piggy-breeder service, lets the user
 * filter them, and passes the chosen ear numbers back to the form that opened it. Every filter
 * lives in WhereStr as a chain of " and ..." condition clauses. Load, a search, a sex checkbox or
 * a page change edits WhereStr or PageNo and then calls DataBind. DataBind runs GetData on a
 * BackgroundWorker, and Bind then fills the grid and the page list on the UI thread. Double-click
 * returns one ear number and the confirm button returns the ticked rows. Either way the value is
 * written to the strValue of the owner form whose Name matches, and the form closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRPigSty;
using PigFarm2.SRPiggyBreeder;
using CommonClass;

namespace PigFarm2
{
    public partial class PiggyBreederList : Form
    {
        private SPigStyClient MyPigSty;
        /// <summary>
        /// Set only by the two-argument constructor. GetData, button1_Click and
        /// pictureBoxSowEarNumber_Click all read its CorpID and DeptID.
        /// </summary>
        private SystemPlus myPlus;
        private int myID;
        /// <summary>
        /// The page from the latest finished fetch. Bind replaces it, and the double-click handler
        /// looks rows up in its first table.
        /// </summary>
        private DataSet Ds;
        /// <summary>
        /// The worker started by the latest DataBind call. Bind compares sender with it, so a run
        /// superseded by a newer DataBind is dropped.
        /// </summary>
        private BackgroundWorker worker = null;

        /// <summary>
        /// Leaves myPlus and WhereStr unset.
        /// </summary>
        public PiggyBreederList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 启动猪场耳号查找窗口
        /// </summary>
        /// <param name="_myPlus"></param>
        ///  /// <param name="_WhereStr">查询条件</param>
        public PiggyBreederList(SystemPlus _myPlus,string _WhereStr)
        {
            this.myPlus = _myPlus;
            // This condition is assigned before InitializeComponent, so the first DataBind in Load
            // already filters by it.
            this.WhereStr = _WhereStr;
            InitializeComponent();
            MyPigSty = new SPigStyClient();//生产单元接口 
        }

        #region  界面加载时的准备事件
        /// <summary>
        /// 启动猪场耳号查找窗口初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PiggyBreederList_Load(object sender, EventArgs e)
        {
            // Inserted at index 0 before the grid is bound, so the data columns follow it.
            // button2_Click reads Cells[0] as this tick box.
            DataGridViewCheckBoxColumn col1 = new DataGridViewCheckBoxColumn();
            col1.Name = "选择";
            this.dataGridView1.Columns.Insert(0, col1);
            PageNo = 1;
            DataBind();

        }
        private int _PageNo;
        /// <summary>
        /// 1-based number of the page to fetch. Bind lowers it to PageCount when a new filter gives
        /// fewer pages.
        /// </summary>
        public int PageNo
        {
            get { return this._PageNo; }
            set { this._PageNo = value; }
        }

        private string _WhereStr;
        /// <summary>
        /// The search button replaces it whole, the sex checkboxes edit it in place, and button3
        /// clears it.
        /// </summary>
        public string WhereStr
        {
            get
            {
                return this._WhereStr;
            }
            set
            {
                this._WhereStr = value;
            }
        }

        /// <summary>
        /// The same size goes to GetPageCount and getPiggyBreederTable, so the page count and the
        /// page contents agree. For example, 1,200 matching rows give 3 pages.
        /// </summary>
        private int PageSize = 500;

        /// <summary>
        /// Uses CurrentRow, not e.RowIndex, and looks the ear number up again in Ds by ID. If there
        /// is no ID column, no ID value or no match, an empty string is still handed to the owner
        /// and the form closes.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
            string strValue = "";
            if (dataGridView1.Rows.Count > 0 && dataGridView1.CurrentRow != null)
            {
                if (dataGridView1.Columns.Contains("ID"))
                {
                    if (dataGridView1.CurrentRow.Cells["ID"].Value != null
                        && dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                    {
                        int myID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                        // myID has already been converted to int, so the filter text contains only
                        // digits. For example, ID 42 gives "ID ='42'".
                        DataRow[] rows = this.Ds.Tables[0].Select("ID ='" + myID.ToString() + "'");
                        if (rows.Length > 0)
                        {
                            strValue = rows[0]["EarNumber"].ToString();//耳号
                        }
                    }
                }
            }
            // The owner's Name decides which form type to cast to. Each branch writes strValue
            // onto that owner. If no name matches, nothing is written, but the form still closes
            // at the end.
            string ps_String = Owner.Name;//因为我是公用的，我不確定我调用我的窗口在哪里
            if (ps_String == "EditPiggyChange")//猪变动移动修改录入窗口中的
            {
                EditPiggyChange epc = (EditPiggyChange)this.Owner; epc.strValue = strValue;
            }
            else if (ps_String == "EditPiggyMoveSty")//猪移栏修改录入窗口
            {
                EditPiggyMoveSty eps = (EditPiggyMoveSty)this.Owner; eps.strValue = strValue;

            }
            else if (ps_String == "EditWean")//猪断奶修改录入窗口
            {
                EditWean ew = (EditWean)this.Owner; ew.strValue = strValue;

            }
            else if (ps_String == "SearchPiggyChange")//猪变动移动查询窗口
            {
                SearchPiggyChange spc = (SearchPiggyChange)this.Owner; spc.strValue = strValue;
                
            }
            else if (ps_String == "SearchPiggyMoveSty")//猪移栏查询窗口
            {
                SearchPiggyMoveSty sps = (SearchPiggyMoveSty)this.Owner; sps.strValue = strValue;

            }
            else if (ps_String == "SearchWean")//猪断奶查询窗口
            {
                SearchWean sw = (SearchWean)this.Owner; sw.strValue = strValue;
            }
            else if (ps_String == "EditBirth")//分娩录入窗口
            {
                EditBirth eb = (EditBirth)this.Owner; eb.strValue = strValue;

            }
            else if (ps_String == "SearchBirth")//分娩查询窗口
            {
                 SearchBirth sb = (SearchBirth)this.Owner; sb.strValue = strValue;
            }
            else if (ps_String == "EditBoarCheck")//公猪普检录入窗口
            {
                EditBoarCheck ebc = (EditBoarCheck)this.Owner; ebc.strValue = strValue;

            }
            else if (ps_String == "SearchBoarCheck")//公猪普检查询窗口
            {
                SearchBoarCheck sbc = (SearchBoarCheck)this.Owner; sbc.strValue = strValue;

            }
            else if (ps_String == "EditChange")//转猪转栏录入窗口
            {
                EditChange ec = (EditChange)this.Owner; ec.strValue = strValue;

            }
            else if (ps_String == "EditDrugConsume")//药品消耗录入窗口
            {
                EditDrugConsume edc = (EditDrugConsume)this.Owner; edc.strValue = strValue;
            }
            else if (ps_String == "SearchDrugConsume")//药品消耗查询窗口
            {
                SearchDrugConsume sdc = (SearchDrugConsume)this.Owner; sdc.strValue = strValue;
            }
            else if (ps_String == "EditMating")//生产配种录入窗口
            {
                EditMating em = (EditMating)this.Owner; em.strValue = strValue;

            }
            else if (ps_String == "SearchMating")//生产配种查询窗口
            {
                SearchMating sm = (SearchMating)this.Owner; sm.strValue = strValue;

            }
            else if (ps_String == "EditMatingCheck")//母猪妊检录入窗口
            {
                EditMatingCheck emc = (EditMatingCheck)this.Owner; emc.strValue = strValue;

            }
            else if (ps_String == "SearchMatingCheck")//母猪妊检查询窗口
            {
                SearchMatingCheck smc = (SearchMatingCheck)this.Owner; smc.strValue = strValue;

            }
            else if (ps_String == "EditMoveSty")//猪栏猪舍转换录入窗口
            {
                EditMoveSty ems = (EditMoveSty)this.Owner; ems.strValue = strValue;

            }
            else if (ps_String == "SearchMoveSty")//猪栏猪舍转换查询窗口
            {
                SearchMoveSty sms = (SearchMoveSty)this.Owner; sms.strValue = strValue;

            }
            else if (ps_String == "EditPiggyBreeder")//育种登记录入窗口
            {
                EditPiggyBreeder ep = (EditPiggyBreeder)this.Owner; ep.strValue = strValue;

            }
            else if (ps_String == "SearchPiggyBreeder")//育种登记查询窗口
            {
                SearchPiggyBreeder sp = (SearchPiggyBreeder)this.Owner; sp.strValue = strValue;

            }
            else if (ps_String == "EditSick")//疾病变化录入窗口
            {
                EditSick es = (EditSick)this.Owner; es.strValue = strValue;
            }
            else if (ps_String == "SearchSick")//疾病变化查询窗口
            {
                SearchSick ss = (SearchSick)this.Owner; ss.strValue = strValue;
            }
            else if (ps_String == "EditVaccineConsume")//疫苗消耗录入窗口
            {
                EditVaccineConsume evc = (EditVaccineConsume)this.Owner; evc.strValue = strValue;

            }
            else if (ps_String == "SearchVaccineConsume")//疫苗消耗查询窗口
            {
                SearchVaccineConsume svc = (SearchVaccineConsume)this.Owner; svc.strValue = strValue;

            }
            this.Close();
        }
        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
//按母猪耳号和母猪断奶时间查询
            string sowEarNumber = this.txtSowEarNumber.Text.ToString();
            // The picker value becomes a short date string and is parsed back. If IsDatetime
            // rejects it, now stays the current time.
            string SearchTime = this.dTPSearchTime.Value.ToShortDateString();
            DateTime now = System.DateTime.Now;
            string WhereStr;
            if (CommonClass.Common.IsDatetime(SearchTime))
            {
                now = DateTime.Parse(SearchTime);
            }
            //按母猪耳号查询
            WhereStr = "";
            if (sowEarNumber != "")
            {
                // Whatever text SowsToWean returns for this corp, department and date goes inside
                // the in (...). The exact ear-number clause on the next line narrows it further.
                WhereStr += " and SowEarNumber in (" + BalanceSql.SowsToWean(myPlus.CorpID, myPlus.DeptID, now) + ")";
                // Doubling single quotes keeps the text inside the literal, so O'1 becomes 'O''1'.
                WhereStr += " and SowEarNumber = '" + sowEarNumber.Replace("'", "''") + "' ";
            }
            //按耳号查询
            string dateTime = this.txtEarNumber.Text.ToString();
            if (dateTime != "")
            {
                // With % on both sides this is a substring match, so "12" also matches "A120".
                WhereStr += " and EarNumber like '%" + dateTime.Replace("'", "''") + "%' ";//模糊查询
            }
            // Replaces the whole filter, dropping the constructor's condition and any sex clause.
            // PageNo is not reset, so Bind may lower it.
            this.WhereStr = WhereStr;
            DataBind();
        }

        /// <summary>
        /// 设置存储过程分页参数
        /// </summary>
        private void DataBind()
        {

            // The progress form subscribes to the worker's progress and completion events below.
            ProgressForm pf = new ProgressForm();//进度条
            pf.Show();//进度条
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);//GetData具体实习方法
            worker.ProgressChanged += new ProgressChangedEventHandler(pf.OnProgressChanged);//进度条
            // Bind is subscribed before pf.OnProcessCompleted, and event handlers run in
            // subscription order, so the grid is filled first.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(pf.OnProcessCompleted);//进度条
            // WhereStr and PageNo are copied into the argument now, so later UI edits cannot
            // change this run. An earlier worker still running is not cancelled; Bind ignores its
            // result.
            worker.RunWorkerAsync(new object[] { WhereStr, PageNo });
        
        }
        /// <summary>
        /// Taken from the latest accepted fetch and used to bound PageNo and the page list.
        /// </summary>
        int PageCount;
        /// <summary>
        /// 具体后台执行方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;
            object[] args = (object[])e.Argument;
            string whereStr = (string)args[0];
            int pageNo = (int)args[1];
            SPiggyBreederClient piggyBreeder = new SPiggyBreederClient();
            int pageCount = piggyBreeder.GetPageCount(myPlus.CorpID, myPlus.DeptID, whereStr, PageSize);//总页数
            bw.ReportProgress(20, "");//给进度条++
            System.Threading.Thread.Sleep(500);
            DataSet ds = piggyBreeder.getPiggyBreederTable(myPlus.CorpID, myPlus.DeptID, whereStr, PageSize, pageNo);
            // Skipped if either call throws. The exception then reaches Bind as e.Error.
            piggyBreeder.Close();
            bw.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
            // The order, count first and DataSet second, must match the casts in Bind.
            e.Result = new object[] { pageCount, ds };
        

        }
        /// <summary>
        /// 后台执行完后回调用方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            if (sender != worker)
                return;
            // Any failure in GetData shows the same warning, and the grid keeps its previous data.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }
            // This check must come before e.Result, because reading Result after an error or a
            // cancellation throws.
            if (e.Cancelled)
                return;
            object[] result = (object[])e.Result;
            PageCount = (int)result[0];
            this.Ds = (DataSet)result[1];

//分页机制
            ArrayList list = new ArrayList();
            // One entry per page. PageCount 3 gives ("第1页","1"), ("第2页","2") and ("第3页","3"). The
            // values are strings so they compare with PageNo.ToString() below.
            for (int i = 0; i < PageCount; i++)
            {
                list.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }

            cbPageNo.DataSource = list;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;

            // If a narrower filter leaves 3 pages while PageNo is 5, PageNo becomes 3 before it is
            // shown and used for the buttons.
            if (PageNo > PageCount)
                PageNo = PageCount;
            cbPageNo.SelectedValue = PageNo.ToString();

            // Pre is disabled on the first page and Next on the last, so a single page disables
            // both.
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
            // Hides the key and bookkeeping columns and gives the rest headers. DraneraCodd_Sex,
            // the column the sex checkboxes filter on, is hidden while Sex is shown.
            dataGridView1.DataSource = this.Ds.Tables[0];//获取新选择的母猪数据
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DeptID"].Visible = false;

            this.dataGridView1.Columns["BreederTime"].HeaderText = "育种时间";
            this.dataGridView1.Columns["SowEarNumber"].HeaderText = "母猪耳号";
            this.dataGridView1.Columns["EarNumber"].HeaderText = "仔猪耳号";
            this.dataGridView1.Columns["DraneraCodd_Sex"].Visible = false;
            this.dataGridView1.Columns["Sex"].HeaderText = "公母";
            this.dataGridView1.Columns["BirthWeight"].HeaderText = "出生重量";
            this.dataGridView1.Columns["DraneraCodu_Variety"].Visible = false;
            this.dataGridView1.Columns["Variety"].HeaderText = "品种";
            this.dataGridView1.Columns["FosterSowEarNumber"].HeaderText = "寄养母猪";
            this.dataGridView1.Columns["WeanTime"].Visible = false;
            this.dataGridView1.Columns["Remark"].HeaderText = "备注";
            this.dataGridView1.Columns["BirthID"].Visible = false;


        }

        #endregion
        /// <summary>
        /// 启动猪场耳号查找窗口中的确定按钮方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Collects the ear numbers of every ticked row, joined by commas.
            string strValue = "";
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // An untouched tick cell holds null, and a ticked one holds a bool whose text is
                // "True".
                if (dataGridView1.Rows[i].Cells[0].Value != null)
                    if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                    {
                        // Reads by position: index 8 counts the tick column as 0, so it depends on
                        // the column order of the returned table.
                        strValue += dataGridView1.Rows[i].Cells[8].Value.ToString() + ",";
                    }
            }

            if (strValue.Length > 0)
            {
                // Drops the trailing comma, so three ticked rows give "a,b,c". With none ticked,
                // an empty string is returned.
                strValue = strValue.Substring(0, strValue.Length - 1);
            }
            // Same owner dispatch as the double-click handler.
            string ps_String = Owner.Name;
            if (ps_String == "EditPiggyChange")
            {
                EditPiggyChange epc = (EditPiggyChange)this.Owner; epc.strValue = strValue;
            }
            else if (ps_String == "EditPiggyMoveSty")
            {
                EditPiggyMoveSty eps = (EditPiggyMoveSty)this.Owner; eps.strValue = strValue;

            }
            else if (ps_String == "EditWean")
            {
                EditWean ew = (EditWean)this.Owner; ew.strValue = strValue;

            }
            else if (ps_String == "SearchPiggyChange")
            {
                SearchPiggyChange spc = (SearchPiggyChange)this.Owner; spc.strValue = strValue;

            }
            else if (ps_String == "SearchPiggyMoveSty")
            {
                SearchPiggyMoveSty sps = (SearchPiggyMoveSty)this.Owner; sps.strValue = strValue;

            }
            else if (ps_String == "SearchWean")
            {
                SearchWean sw = (SearchWean)this.Owner; sw.strValue = strValue;
            }
            else if (ps_String == "EditBirth")
            {
                EditBirth eb = (EditBirth)this.Owner; eb.strValue = strValue;

            }
            else if (ps_String == "SearchBirth")
            {
                SearchBirth sb = (SearchBirth)this.Owner; sb.strValue = strValue;
            }
            else if (ps_String == "EditBoarCheck")
            {
                EditBoarCheck ebc = (EditBoarCheck)this.Owner; ebc.strValue = strValue;

            }
            else if (ps_String == "SearchBoarCheck")
            {
                SearchBoarCheck sbc = (SearchBoarCheck)this.Owner; sbc.strValue = strValue;

            }
            else if (ps_String == "EditChange")
            {
                EditChange ec = (EditChange)this.Owner; ec.strValue = strValue;

            }
            else if (ps_String == "EditDrugConsume")
            {
                EditDrugConsume edc = (EditDrugConsume)this.Owner; edc.strValue = strValue;
            }
            else if (ps_String == "SearchDrugConsume")
            {
                SearchDrugConsume sdc = (SearchDrugConsume)this.Owner; sdc.strValue = strValue;
            }
            else if (ps_String == "EditMating")
            {
                EditMating em = (EditMating)this.Owner; em.strValue = strValue;

            }
            else if (ps_String == "SearchMating")
            {
                SearchMating sm = (SearchMating)this.Owner; sm.strValue = strValue;

            }
            else if (ps_String == "EditMatingCheck")
            {
                EditMatingCheck emc = (EditMatingCheck)this.Owner; emc.strValue = strValue;

            }
            else if (ps_String == "SearchMatingCheck")
            {
                SearchMatingCheck smc = (SearchMatingCheck)this.Owner; smc.strValue = strValue;

            }
            else if (ps_String == "EditMoveSty")
            {
                EditMoveSty ems = (EditMoveSty)this.Owner; ems.strValue = strValue;

            }
            else if (ps_String == "SearchMoveSty")
            {
                SearchMoveSty sms = (SearchMoveSty)this.Owner; sms.strValue = strValue;

            }
            else if (ps_String == "EditPiggyBreeder")
            {
                EditPiggyBreeder ep = (EditPiggyBreeder)this.Owner; ep.strValue = strValue;

            }
            else if (ps_String == "SearchPiggyBreeder")
            {
                SearchPiggyBreeder sp = (SearchPiggyBreeder)this.Owner; sp.strValue = strValue;

            }
            else if (ps_String == "EditSick")
            {
                EditSick es = (EditSick)this.Owner; es.strValue = strValue;
            }
            else if (ps_String == "SearchSick")
			{
				SearchSick ss = (SearchSick)this.Owner; ss.strValue = strValue;                                                    
			}
            else if (ps_String == "EditVaccineConsume")
            {
                EditVaccineConsume evc = (EditVaccineConsume)this.Owner; evc.strValue = strValue;

            }
            else if (ps_String == "SearchVaccineConsume")
            {
                SearchVaccineConsume svc = (SearchVaccineConsume)this.Owner; svc.strValue = strValue;

            }

            this.Close();
        }
//公母 (仔猪耳号查找)
        int Sex;
        private string _PigStyNumber;
        private string _PigStyID;
        /// <summary>
        /// Unticking the other box fires that box's handler too. Ticking one box while the other is
        /// ticked therefore runs two DataBinds with the same filter, and Bind keeps only the last.
        /// </summary>
        private void cbSex1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSex1.Checked == true)
                cbSex0.Checked = false;

            string WhereStr;
            // Removes both sex clauses first, so at most one remains afterwards. The match is
            // exact, spaces included, so clauses must be appended with the same spacing. A null
            // filter is treated as empty.
            WhereStr = (this.WhereStr ?? "").Replace(" and DraneraCodd_Sex='1' ", "").Replace(" and DraneraCodd_Sex='0' ", "");
            if (cbSex1.Checked == true)
            {
                WhereStr += " and DraneraCodd_Sex='1' ";
            }
            if (cbSex0.Checked == true)
            {
                WhereStr += " and DraneraCodd_Sex='0' ";
            }

            this.WhereStr = WhereStr;
            DataBind();
        }

        private void cbSex0_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of cbSex1_CheckedChanged with the roles swapped.
            if (cbSex0.Checked == true)
                cbSex1.Checked = false;

            string WhereStr;
            // For example, " and EarNumber like '%5%' " with 母猪 ticked becomes " and EarNumber
            // like '%5%'  and DraneraCodd_Sex='0' ".
            WhereStr = (this.WhereStr ?? "").Replace(" and DraneraCodd_Sex='1' ", "").Replace(" and DraneraCodd_Sex='0' ", "");
            if (cbSex1.Checked == true)
            {
                WhereStr += " and DraneraCodd_Sex='1' ";
            }
            if (cbSex0.Checked == true)
            {
                WhereStr += " and DraneraCodd_Sex='0' ";
            }

            this.WhereStr = WhereStr;
            DataBind();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Clears every condition, including the one passed to the constructor, and reloads.
            this.WhereStr = "";
            DataBind();
        }

        public string PigStyNumber
        {
            get { return this._PigStyNumber; }
            set { this._PigStyNumber = value; }
           
        }//猪栏编号

        public string PigStyID
        {
            get { return this._PigStyID; }
            set { this._PigStyID = value; }
        }

        



        /// <summary>
        /// Owner forms write results here. pictureBoxSowEarNumber_Click copies it into
        /// txtSowEarNumber once its dialog closes.
        /// </summary>
        string _strValue;
        public string strValue
        {
            get { return this._strValue; }
            set { this._strValue = value; }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            // Only the upper bound is corrected in Bind. The lower bound relies on Pre being
            // disabled on page 1.
            PageNo -= 1;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo += 1;
            DataBind();
        }
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            // SelectedValue is the page-number string from the list Bind builds. IsNumberic is
            // checked before int.Parse.
            if (cbPageNo.SelectedValue != null)
            {
                string strNousedvalue = cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(strNousedvalue))
                {
                    PageNo = int.Parse(strNousedvalue);
                    DataBind();
                }
            }
        }
        //耳标输入框后面查找按钮的操作方法
        private void pictureBoxSowEarNumber_Click(object sender, EventArgs e)
        {
           
            // Today rather than Now, so the default is a date with no time part.
            DateTime now = System.DateTime.Today;//定义当前时间
            // Uses the picker's display text with quotes doubled and '=' removed. If it does not
            // parse, today is kept.
            string ddlBalListMonths = this.dTPSearchTime.Text.ToString().Replace("'", "''").Replace("=", "");
            if (CommonClass.Common.IsDatetime(ddlBalListMonths))
            {
                now = DateTime.Parse(ddlBalListMonths);
            }


            // The dialog lists rows with DraneraCodd_Sex '0' whose EarNumber is among the sows
            // SowsToWean returns for that date. Passing this form as Owner lets that dialog find
            // this form by name.
            BreederList fh = new BreederList(myPlus, " and DraneraCodd_Sex = '0' and EarNumber in (" + BalanceSql.SowsToWean(myPlus.CorpID, myPlus.DeptID, now) + ") ");
            fh.Owner = this;
            // ShowDialog blocks until the dialog closes, so the next line reads whatever strValue
            // holds by then.
            fh.ShowDialog();
            this.txtSowEarNumber.Text = _strValue;
        }

    }







}
