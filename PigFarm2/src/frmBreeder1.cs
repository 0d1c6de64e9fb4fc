/*
 * Pages through breeder records fetched from the SRBreeder service and shows them in a grid with a
 * checkbox column in front. DataBind starts a BackgroundWorker: GetData runs on the worker thread
 * and fills PageCount, RecordCount and Ds using WhereStr and PageNo, then Bind runs on completion
 * to rebuild the page list, set the navigation buttons, bind the grid and hide or rename columns.
 * Toolbar buttons, the paging buttons and the two status checkboxes change WhereStr or PageNo and
 * then call DataBind again, so those fields must be set before each load. The two report buttons
 * build their data from the rows ticked in the checkbox column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;


using PigFarm2.Base;
using System.ServiceModel;
using System.Collections;
using System.Threading;
using CommonClass;

namespace PigFarm2
{
    public partial class frmBreeder1 : frmBase
    {
        /// <summary>
        /// Supplies CorpID, DeptID and the Authority table used by every service call and
        /// permission check; the parameterless constructor leaves it null.
        /// </summary>
        SystemPlus myPlus;

        /// <summary>
        /// Holds the last table set returned by getBreederTable; the grid binds to Tables[0], and
        /// the report buttons and the edit lookup read from it rather than from the grid.
        /// </summary>
        DataSet Ds;
        /// <summary>
        /// Rows requested per page; also shown in the record count label.
        /// </summary>
        private int PageSize = 500;
        /// <summary>
        /// Written by GetData on the worker thread and read by Bind on the UI thread after the
        /// worker completes.
        /// </summary>
        private int PageCount;
        private int RecordCount;
        /// <summary>
        /// Authority rows matched by the most recent permission check in ToolbarButton_Click.
        /// </summary>
        private DataRow[] test;


        /// <summary>
        /// A filter fragment that starts with " and ..." and is passed to every getBreederTable,
        /// GetPageCount and GetRecordCount call.
        /// </summary>
        private string _WhereStr;

        public string WhereStr
        {
            get { return _WhereStr; }
            set { _WhereStr = value; }
        }

        /// <summary>
        /// One-based page number; Bind lowers it to PageCount when it runs past the end.
        /// </summary>
        private int _PageNo;




        public int PageNo
        {
            get { return _PageNo; }
            set { _PageNo = value; }
        }

        /// <summary>
        /// Replaced on each DataBind; GetData reports progress through this field, so it always
        /// refers to the worker that is running.
        /// </summary>
        BackgroundWorker worker = null;


        /// <summary>
        /// Designer constructor; myPlus stays null, so a load from this instance has no CorpID or
        /// DeptID to send.
        /// </summary>
        public frmBreeder1()
        {
            InitializeComponent();
        }

        public frmBreeder1(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            // Subscribes to the base form's toolbar event before the controls are created.
            ToolbarButtonClick += new EventHandler(ToolbarButton_Click);
            InitializeComponent();

            this.PageNo = 1;
            this.WhereStr = "";

            this.WindowState = FormWindowState.Maximized;
        }
        private void frmBreeder1_Load(object sender, EventArgs e)
        {
            // Default filter, the same fragment the status checkboxes fall back to when both are
            // unchecked.
            WhereStr = " and DraneraCodd_Sex = '1'  and DraneraCodd_OnlineStatus = '1'";
      
            // The checkbox column is inserted at index 0 before binding, so the delete and report
            // loops read Cells[0] as the selection flag and the data columns start at index 1.
            DataGridViewCheckBoxColumn checkBoxCol = new DataGridViewCheckBoxColumn();
            checkBoxCol.Name = "选择";

            dataGridView1.Columns.Insert(0, checkBoxCol);

            DataBind();
        }

        private void DataBind()
        {
            // The close box stays hidden while a load runs; Bind restores it when it finishes or
            // fails.
            this.ControlBox = false;
            ProgressForm frmProgress = new ProgressForm();
            frmProgress.Show();

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(frmProgress.OnProgressChanged);
            // Bind is added before the progress form's completion handler, so the grid is bound
            // before that handler runs.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(frmProgress.OnProcessCompleted);
            // The "" argument is not read by GetData.
            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs off the UI thread; any exception thrown here, such as a failed service call,
        /// reaches Bind as e.Error. The two sleeps add 500 ms and 1500 ms after the progress
        /// reports, so each load takes at least two seconds.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {

            SRBreeder.SBreederClient ss = new SRBreeder.SBreederClient();
            this.PageCount = ss.GetPageCount(myPlus.CorpID, myPlus.DeptID, this.WhereStr, PageSize);
            this.RecordCount = ss.GetRecordCount(myPlus.CorpID, myPlus.DeptID, this.WhereStr);
            worker.ReportProgress(20, "");
            Thread.Sleep(500);

            this.Ds = ss.getBreederTable(myPlus.CorpID, myPlus.DeptID, this.WhereStr, PageSize, this.PageNo);
            ss.Close();

            worker.ReportProgress(100, "");
            Thread.Sleep(1500);
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shows a configuration-error message and restores the close box without touching the
            // grid.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.ControlBox = true;
                return;
            }
            if (e.Cancelled)
                return;

            // Each entry pairs a display label with the page number as a string; for PageCount 3
            // the values are "1", "2" and "3".
            ArrayList al = new ArrayList();
            for (int i = 0; i < this.PageCount; i++)
            {
                al.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            this.cbPageNo.DataSource = al;
            this.cbPageNo.DisplayMember = "key";
            this.cbPageNo.ValueMember = "value";
            if (al.Count > 0)
                this.cbPageNo.SelectedIndex = 0;

            // Example: after a delete shrinks PageCount from 3 to 2 while on page 3, PageNo
            // becomes 2. With PageCount 0 it becomes 0, leaving Previous enabled and Next
            // disabled.
            if (this.PageNo > this.PageCount)
                this.PageNo = this.PageCount;
            // The combo values are strings, so the page number is converted before matching.
            this.cbPageNo.SelectedValue = this.PageNo.ToString();
            // Previous is off on the first page and Next on the last; the click handlers rely on
            // this and do no bounds check.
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
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }

            this.txtRecordCount.Text = "记录数：" + this.RecordCount.ToString() + "条，每页" + this.PageSize.ToString() + "条，共" + this.PageCount + "页";

            // Every column looked up by name below must exist in the returned table, or the lookup
            // throws.
            this.dataGridView1.DataSource = this.Ds.Tables[0];


            // Internal keys are hidden. Each DraneraCod-prefixed column is hidden, and where a
            // visible counterpart without the prefix exists, that one gets the header.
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
            dataGridView1.Columns["Birthday"].HeaderText = "出生日期";
            dataGridView1.Columns["BirthWeight"].HeaderText = "出生重量";
            dataGridView1.Columns["WeanWeight"].HeaderText = "断奶重量";
            dataGridView1.Columns["IncomeDate"].HeaderText = "进场日期";
            dataGridView1.Columns["IncomeDays"].HeaderText = "进场日龄";
            dataGridView1.Columns["DraneraCodu_InbreedDegree"].Visible = false;
            dataGridView1.Columns["InbreedDegree"].HeaderText = "近交程度";
            dataGridView1.Columns["DraneraCodu_Rating"].Visible = false;
            dataGridView1.Columns["Rating"].HeaderText = "等级评定";
            dataGridView1.Columns["DraneraCodd_IsOut"].Visible = false;
            dataGridView1.Columns["IsOut"].HeaderText = "在栏状态";
            dataGridView1.Columns["OutDate"].HeaderText = "淘汰日期";
            dataGridView1.Columns["Remark"].HeaderText = "备注";

            // Breeding and litter counters are hidden in this view.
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
            this.ControlBox = true;
        }

        /// <summary>
        /// Dispatches on the ToolStripButton's Name. "new", "edit" and "del" require an Authority
        /// row with the matching URL; "find" and "print" check none.
        /// </summary>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = (ToolStripButton)sender;
            switch (btn.Name)
            {
                case "new":
                    test = myPlus.Authority.Select(" URL = 'AddBreeder1'");
                    // Continues only when Select returned at least one row.
                    if (!(test.Length != 0 && test != null))
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // A new record passes a null row array, while edit passes the rows that match
                    // the chosen ID.
                    DataRow[] dr = null;
                    EditBreeder1 AddForm = new EditBreeder1(this, myPlus, dr);
                    AddForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    AddForm.ShowDialog(this);
                    // Reloads the current page with the current filter after the modal dialog
                    // closes.
                    DataBind();
                    break;
                case "edit":
                    test = myPlus.Authority.Select(" URL = 'EditBreeder1'");
                    if (!(test.Length != 0 && test != null))
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // Stays 0 unless the current row has a non-empty ID cell, and 0 is treated as
                    // no selection.
                    int id = 0;
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        if (this.dataGridView1.CurrentRow != null)
                        {
                            if (this.dataGridView1.Columns.Contains("ID"))
                            {
                                if (this.dataGridView1.CurrentRow.Cells["ID"].Value != null)
                                {
                                    if (this.dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                                    {
                                        id = System.Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["ID"].Value);
                                    }
                                }
                            }
                        }
                    }
                    if (id == 0)
                    {
                        MessageBox.Show("请选择公猪", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    DataTable dt = Ds.Tables[0];
                    // The lookup runs only against the rows of the currently loaded Ds.
                    DataRow[] ret = dt.Select("ID=" + id);
                    EditBreeder1 EditForm = new EditBreeder1(this, myPlus, ret);
                    EditForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    EditForm.ShowDialog(this);
                    DataBind();
                    break;
                case "find":
                    SearchBreeder1 SearchForm = new SearchBreeder1(myPlus);
                    SearchForm.Owner = this;
                    SearchForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    SearchForm.ShowDialog();
                    // Restarts at the first page so the reload after the search dialog does not
                    // land past the end of a smaller result.
                    PageNo = 1;
                    DataBind();
                    break;
                case "del":
                    test = myPlus.Authority.Select(" URL = 'DelBreeder1'");
                    if (!(test.Length != 0 && test != null))
                    {
                        MessageBox.Show("您没有权限执行此操作");
                        return;
                    }
                    // Collects Cells[1] of every ticked row, comma-joined; ticked rows 12 and 15
                    // give "12,15", sent as "and ID in ( 12,15)".
                    string ids = "";
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            if (this.dataGridView1.Rows[i].Cells[0].Value != null)
                            {
                                // An untouched checkbox cell is null, and a ticked one prints as
                                // "True".
                                if (this.dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                                {
                                    ids += this.dataGridView1.Rows[i].Cells[1].Value.ToString() + ",";
                                }
                            }
                        }
                        if (ids.Length > 0)
                        {
                            // Drops the trailing comma left by the loop.
                            ids = ids.Substring(0, ids.Length - 1);
                        }
                    }
                    if (ids == "")
                    {
                        MessageBox.Show("请选择耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (MessageBox.Show("删除后将不能恢复！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        SRBreeder.SBreederClient ss = new SRBreeder.SBreederClient();
                        int result = ss.Delete(myPlus.CorpID, myPlus.DeptID, "and ID in ( " + ids.ToString() + ")");
                        ss.Close();
                        // A positive result shows the related-data message and returns without
                        // reloading; a result of 0 or a cancelled confirmation falls through to
                        // DataBind.
                        if (result > 0)
                        {
                            MessageBox.Show("有关联数据，不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    DataBind();
                    break;

                case "print":


                    // Fetches the first page with a page size of 10000 under the current filter
                    // and stores it in Ds. The grid keeps the old table until the next DataBind,
                    // while the report buttons read the larger set.
                    SRBreeder.SBreederClient ss1 = new SRBreeder.SBreederClient();
                    this.Ds = ss1.getBreederTable(myPlus.CorpID, myPlus.DeptID, this.WhereStr, 10000, 1);
                    ss1.Close();

                    // Maps each field name to the header text the report uses.
                    Dictionary<string, string> Columns = new Dictionary<string, string>();
                    Columns.Add("EarNumber", "耳号");
                    Columns.Add("FatherEarNumber", "父耳号");
                    Columns.Add("MatherEarNumber", "母耳号");
                    Columns.Add("Variety", "品种");
                    Columns.Add("Source", "来源");

                    Columns.Add("Birthday", "出生日期");
                    Columns.Add("BirthWeight", "出生重量");
                    Columns.Add("WeanWeight", "断奶重量");
                    Columns.Add("IncomeDate", "进场日期");
                    Columns.Add("IncomeDays", "进场日龄");

                    Columns.Add("InbreedDegree", "近交程度");
                    Columns.Add("Rating", "等级评定");
                    Columns.Add("IsOut", "在栏状态");
                    Columns.Add("Remark", "备注");

                    Report_Sample lineReport = new Report_Sample(this.Ds, "公猪资料信息报表", Columns);
                    lineReport.Show();
                    break;
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            this.PageNo -= 1;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            this.PageNo += 1;
            DataBind();
        }

        /// <summary>
        /// The local PageNo string hides the property, so the property is reached through
        /// this.PageNo; IsNumberic guards the int.Parse.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (this.cbPageNo.SelectedValue != null)
            {
                string PageNo = this.cbPageNo.SelectedValue.ToString();
                if (CommonClass.Common.IsNumberic(PageNo))
                {
                    this.PageNo = int.Parse(PageNo);
                    DataBind();
                }
            }
        }

        /// <summary>
        /// The two checkboxes exclude each other. Unchecking one from inside the other's handler
        /// fires this handler again, and the early return stops a second load. Example: ticking
        /// cbIsOut0 while cbIsOut1 is ticked unchecks cbIsOut1, this handler returns at once, and
        /// only cbIsOut0's handler reloads.
        /// </summary>
        private void cbIsOut1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIsOut1.Checked == false && cbIsOut0.Checked == true)
            {
                return;
            }

            if (cbIsOut1.Checked == true)
            {
                cbIsOut0.Checked = false;
            }
            if (cbIsOut0.Checked == true)
            {
                cbIsOut1.Checked = false;
            }
            // With neither box ticked, the default fragment is used; cbIsOut1 adds
            // DraneraCodd_IsOut='0' and cbIsOut0 adds DraneraCodd_IsOut='1', each with the sex and
            // online conditions.
            string nn_where = cbIsOut1.Checked || cbIsOut0.Checked ? "" : " and DraneraCodd_Sex = '1'  and DraneraCodd_OnlineStatus = '1'";
            if (cbIsOut1.Checked == true)
            {
                nn_where += " and DraneraCodd_IsOut='0' and DraneraCodd_Sex = '1'   and DraneraCodd_OnlineStatus = '1' ";
            }
            if (cbIsOut0.Checked == true)
            {
                nn_where += " and DraneraCodd_IsOut='1' and DraneraCodd_Sex = '1'   and DraneraCodd_OnlineStatus = '1' ";
            }
            // Set before DataBind because GetData reads WhereStr on the worker thread. PageNo is
            // kept, and Bind lowers it if the new filter has fewer pages.
            this.WhereStr = nn_where;
            DataBind();
        }

        private void cbIsOut0_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIsOut0.Checked == false && cbIsOut1.Checked == true)
            {
                return;
            }
            // Unchecking cbIsOut1 here triggers its handler, which returns early because cbIsOut0
            // is ticked.
            if (cbIsOut0.Checked == true)
            {
                cbIsOut1.Checked = false;
            }
            if (cbIsOut0.Checked == true)
            {
                cbIsOut1.Checked = false;
            }
            string nn_where = cbIsOut1.Checked || cbIsOut0.Checked ? "" : " and DraneraCodd_Sex = '1'  and DraneraCodd_OnlineStatus = '1'";

            if (cbIsOut1.Checked == true)
            {
                nn_where += " and DraneraCodd_IsOut='0' and DraneraCodd_Sex = '1'   and DraneraCodd_OnlineStatus = '1' ";
            }
            if (cbIsOut0.Checked == true)
            {
                nn_where += " and DraneraCodd_IsOut='1'  and DraneraCodd_Sex = '1'   and DraneraCodd_OnlineStatus = '1' ";
            }
            this.WhereStr = nn_where;
            DataBind();
        }

        /// <summary>
        /// Builds a quoted, comma-joined list from cell 6 of the ticked rows and doubles single
        /// quotes for the DataTable.Select literal; A'1 and B2 give 'A''1','B2'.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            string nn_earNumber = "";
            if (this.dataGridView1.Rows.Count > 0)
            {
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    if (this.dataGridView1.Rows[i].Cells[0].Value != null)
                    {
                        if (this.dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                        {
                            nn_earNumber += "'" + this.dataGridView1.Rows[i].Cells[6].Value.ToString().Replace("'", "''") + "',";
                        }
                    }
                }
                if (nn_earNumber.Length > 0)
                {
                    nn_earNumber = nn_earNumber.Substring(0, nn_earNumber.Length - 1);
                }
            }
            if (nn_earNumber == "")
            {
                MessageBox.Show("请选择耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            DataSet ds = new DataSet();
            // Matches against Ds.Tables[0], so only rows in the loaded data set are found.
            DataRow[] dr = this.Ds.Tables[0].Select("EarNumber in (" + nn_earNumber + ")");

            DataTable newDt = new DataTable();
            // Clone copies the schema only, and the matching rows are then copied by value into
            // the new table that the report receives.
            newDt = this.Ds.Tables[0].Clone();
            foreach (DataRow newRow in dr)
            {
                DataRow row = newDt.NewRow();
                row.ItemArray = newRow.ItemArray;
                newDt.Rows.Add(row);
            }
            ds.Tables.Add(newDt);

            Breeder1Report1 formLine = new Breeder1Report1(ds);
            formLine.Show();
        }

        /// <summary>
        /// Uses the same selection as the data card button, then loads vaccine consumption rows (up
        /// to 5000) for the chosen ear numbers and breeder rows (up to 2000) for their fathers and
        /// mothers, and passes all three sets to the report.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string nn_earNumber = "";
            if (this.dataGridView1.Rows.Count > 0)
            {
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    if (this.dataGridView1.Rows[i].Cells[0].Value != null)
                    {
                        if (this.dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                        {
                            nn_earNumber += "'" + this.dataGridView1.Rows[i].Cells[6].Value.ToString().Replace("'", "''") + "',";
                        }
                    }
                }
                if (nn_earNumber.Length > 0)
                {
                    nn_earNumber = nn_earNumber.Substring(0, nn_earNumber.Length - 1);
                }
            }
            if (nn_earNumber == "")
            {
                MessageBox.Show("请选择耳号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            DataSet ds = new DataSet();
            DataRow[] dr = this.Ds.Tables[0].Select("EarNumber in (" + nn_earNumber + ")");

            DataTable newDt = new DataTable();
            newDt = this.Ds.Tables[0].Clone();
            foreach (DataRow newRow in dr)
            {
                DataRow row = newDt.NewRow();
                row.ItemArray = newRow.ItemArray;
                newDt.Rows.Add(row);
            }
            ds.Tables.Add(newDt);


            string ue_filter = "";
            if (nn_earNumber != "")
            {
                ue_filter = " and EarNumber in (" + nn_earNumber + ")";
            }
            SRVaccineConsume.SVaccineConsumeClient vc = new SRVaccineConsume.SVaccineConsumeClient();
            DataSet ds1 = vc.getVaccineConsumeTable(myPlus.CorpID, myPlus.DeptID, ue_filter, 5000, 1);
            vc.Close();


            string nn_earNumber1 = "";
            // Adds each non-empty father and mother ear number, quoted and escaped the same way; a
            // shared parent appears once per child.
            for (int i = 0; i < newDt.Rows.Count; i++)
            {
                string nn_fatherEarNumber = newDt.Rows[i]["FatherEarNumber"].ToString();
                if (nn_fatherEarNumber != "")
                {
                    nn_earNumber1 += "'" + nn_fatherEarNumber.Replace("'", "''") + "',";
                }
                string nn_matherEarNumber = newDt.Rows[i]["MatherEarNumber"].ToString();
                if (nn_matherEarNumber != "")
                {
                    nn_earNumber1 += "'" + nn_matherEarNumber.Replace("'", "''") + "',";
                }
            }
            if (nn_earNumber1 != "")
            {
                nn_earNumber1 = nn_earNumber1.Substring(0, nn_earNumber1.Length - 1);
            }

            // With no parents found, the filter stays empty and the breeder call carries no
            // EarNumber condition.
            ue_filter = "";
            if (nn_earNumber1 != "")
            {
                ue_filter = " and EarNumber in (" + nn_earNumber1 + ")";
            }

            SRBreeder.SBreederClient ss = new SRBreeder.SBreederClient();
            DataSet ds2 = ss.getBreederTable(myPlus.CorpID, myPlus.DeptID, ue_filter, 2000, 1);
            ss.Close();


            Breeder0Report2 formLine = new Breeder0Report2(ds, ds1, ds2);
            formLine.Show();
        }
    }
}
