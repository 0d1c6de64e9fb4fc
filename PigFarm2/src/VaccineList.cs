/*
 * Vaccine picker dialog: it lists vaccines page by page, filters them by class and name, and
 * writes the chosen ID and name back into the form that owns it. Load fills the class combo and
 * binds the first page. Search, paging and the add button only change WhereStr or PageNo and call
 * DataBind. DataBind runs GetData on a BackgroundWorker, then Bind rebuilds the page combo, sets
 * the paging buttons and fills the grid. A double-click or the checkbox plus 确定 hands the row to
 * SetOwnerValue and closes the dialog.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CommonClass;
using PigFarm2.SRCorpCode;
using PigFarm2.SRVaccine;
using System.Collections;
using System.ComponentModel;
using System.Threading;

namespace PigFarm2
{
    /// <summary>
    /// 疫苗选择：按Owner.Name把疫苗ID和名称写回调用窗体
    /// </summary>
    public partial class VaccineList : Form
    {
        private SystemPlus myPlus = null;
        /// <summary>
        /// Sent to both GetPageCount and getVaccineTable, so the page count and each page's rows
        /// are cut the same way.
        /// </summary>
        private int PageSize = 500;
        private DataSet Ds;
        private int PageCount;
        /// <summary>
        /// WhereStr and PageNo are set on the UI thread before DataBind and read by GetData on the
        /// worker thread.
        /// </summary>
        private string _WhereStr;
        private int _PageNo;
        private BackgroundWorker worker = null;

        public VaccineList()
        {
            InitializeComponent();
        }

        public VaccineList(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            InitializeComponent();
        }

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

        private void VaccineList_Load(object sender, EventArgs e)
        {
            SCorpCodeClient corpCodeClient = new SCorpCodeClient();
            // The filter argument is a SQL fragment starting with " and ", which the service
            // appends to its own condition.
            DataTable dt = corpCodeClient.getCorpCodeTable(myPlus.CorpID, " and CodeTypeCode = 'VaccineClass'").Tables[0];
            corpCodeClient.Close();
            // Row 0 "不限" with an empty code makes the combo start with no class filter;
            // button1_Click treats the empty code as no condition.
            DataRow dr = dt.NewRow();
            dr["CodeName"] = "不限";
            dr["CodeCode"] = "";
            dt.Rows.InsertAt(dr, 0);
            cbDraneraCodu_VaccineClass.DataSource = dt;
            cbDraneraCodu_VaccineClass.DisplayMember = "CodeName";
            cbDraneraCodu_VaccineClass.ValueMember = "CodeCode";

            // Inserted before the grid is bound, so it stays at index 0 and button2_Click can read
            // the tick state from Cells[0].
            DataGridViewCheckBoxColumn dgvc = new DataGridViewCheckBoxColumn();
            dgvc.Name = "选择";
            dataGridView1.Columns.Insert(0, dgvc);
            WhereStr = "";
            PageNo = 1;
            DataBind();
        }

        /// <summary>
        /// 把选中的疫苗写回调用窗体
        /// </summary>
        private void SetOwnerValue(string VaccineID, string VaccineName)
        {
            // Chooses the cast by the owner's form name and sets the same two properties on each.
            // An owner whose name matches none of the eight is left unchanged. Owner is read
            // directly, so the dialog must be shown with an owner.
            string name = Owner.Name;
            if (name == "EditVaccineAmount")
            {
                EditVaccineAmount parentForms = (EditVaccineAmount)this.Owner;
                parentForms.DraneraID_Vaccine_VaccineName = VaccineID;
                parentForms.VaccineName = VaccineName;
            }
            else if (name == "EditVaccineConsume")
            {
                EditVaccineConsume parentForms = (EditVaccineConsume)this.Owner;
                parentForms.DraneraID_Vaccine_VaccineName = VaccineID;
                parentForms.VaccineName = VaccineName;
            }
            else if (name == "EditVaccineBuy")
            {
                EditVaccineBuy parentForms = (EditVaccineBuy)this.Owner;
                parentForms.DraneraID_Vaccine_VaccineName = VaccineID;
                parentForms.VaccineName = VaccineName;
            }
            else if (name == "EditVaccineProgram")
            {
                EditVaccineProgram parentForms = (EditVaccineProgram)this.Owner;
                parentForms.DraneraID_Vaccine_VaccineName = VaccineID;
                parentForms.VaccineName = VaccineName;
            }
            else if (name == "SearchVaccineAmount")
            {
                SearchVaccineAmount parentForms = (SearchVaccineAmount)this.Owner;
                parentForms.DraneraID_Vaccine_VaccineName = VaccineID;
                parentForms.VaccineName = VaccineName;
            }
            else if (name == "SearchVaccineConsume")
            {
                SearchVaccineConsume parentForms = (SearchVaccineConsume)this.Owner;
                parentForms.DraneraID_Vaccine_VaccineName = VaccineID;
                parentForms.VaccineName = VaccineName;
            }
            else if (name == "SearchVaccineBuy")
            {
                SearchVaccineBuy parentForms = (SearchVaccineBuy)this.Owner;
                parentForms.DraneraID_Vaccine_VaccineName = VaccineID;
                parentForms.VaccineName = VaccineName;
            }
            else if (name == "SearchVaccineProgram")
            {
                SearchVaccineProgram parentForms = (SearchVaccineProgram)this.Owner;
                parentForms.DraneraID_Vaccine_VaccineName = VaccineID;
                parentForms.VaccineName = VaccineName;
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string VaccineName = "";
            int ID = 0;
            // Any failed guard leaves ID at 0, which makes the handler return below without
            // closing.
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
                                ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                // Takes the name from the loaded DataSet by ID, e.g. ID 7 runs
                                // Select("ID =7") and uses the first match.
                                DataRow[] dr = Ds.Tables[0].Select("ID =" + ID);
                                if (dr.Length > 0)
                                {
                                    VaccineName = dr[0]["VaccineName"].ToString();
                                }
                            }
                        }
                    }
                }
            }
            // ID 0 means no usable row was double-clicked (empty grid, no current row, blank ID);
            // the dialog stays open.
            if (ID == 0)
            {
                return;
            }
            SetOwnerValue(ID.ToString(), VaccineName);
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // SelectedValue is the CodeCode column, so the "不限" row yields an empty string.
            string DraneraCodu_VaccineClass = cbDraneraCodu_VaccineClass.SelectedValue.ToString();
            string strWhere = "";
            if (DraneraCodu_VaccineClass != "")
            {
                // Single quotes are doubled so the value stays inside the SQL string literal, e.g.
                // a'b is sent as a''b.
                strWhere = strWhere + " and DraneraCodu_VaccineClass = '" + DraneraCodu_VaccineClass.Replace("'", "''") + "' ";
            }
            string VaccineName = txtVaccineName.Text.ToString().Trim();
            if (VaccineName != "")
            {
                // The wrapped % signs match any name containing the trimmed text anywhere.
                strWhere = strWhere + " and VaccineName like '%" + VaccineName.Replace("'", "''") + "%' ";
            }
            WhereStr = strWhere;
            // Returns to page 1 because the new filter can give fewer pages than the current page
            // number.
            PageNo = 1;
            DataBind();
        }

        /// <summary>
        /// 确定：取第一条打勾的疫苗（各调用窗体只接收一种疫苗）
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string VaccineID = "";
            string VaccineName = "";
            // The first ticked row in grid order wins and any later ticks are ignored; the bool
            // cell value prints as "True".
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells[0].Value != null)
                {
                    if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                    {
                        VaccineID = dataGridView1.Rows[i].Cells["ID"].Value.ToString();
                        VaccineName = dataGridView1.Rows[i].Cells["VaccineName"].Value.ToString();
                        break;
                    }
                }
            }
            // With no ticked row the user is prompted and the dialog stays open.
            if (VaccineID == "")
            {
                MessageBox.Show("请选择疫苗", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SetOwnerValue(VaccineID, VaccineName);
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the editor closes; DataBind then reloads with the current
            // filter and page so a newly added vaccine can show up.
            EditVaccine editVaccine = new EditVaccine(this, myPlus, null);
            editVaccine.StartPosition = FormStartPosition.CenterScreen;
            editVaccine.ShowDialog(this);
            DataBind();
        }

        #region 数据加载进度提示页面

        /// <summary>
        /// Each call creates a new ProgressForm and replaces the worker field, which GetData uses
        /// to report progress.
        /// </summary>
        private void DataBind()
        {
            ProgressForm progressForm = new ProgressForm();
            progressForm.Show();

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(progressForm.OnProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            // Registered after Bind, so the grid is filled before the progress form handles
            // completion.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progressForm.OnProcessCompleted);

            worker.RunWorkerAsync("");
        }

        private void GetData(object sender, DoWorkEventArgs e)
        {
            SVaccineClient VaccineClient = new SVaccineClient();
            // The page count is fetched first and reported as 20%, then the rows as 100%. The two
            // sleeps add two seconds on the worker thread to every load.
            PageCount = VaccineClient.GetPageCount(myPlus.CorpID, WhereStr, PageSize);
            worker.ReportProgress(20, "");
            Thread.Sleep(500);
            Ds = VaccineClient.getVaccineTable(myPlus.CorpID, WhereStr, PageSize, PageNo);
            VaccineClient.Close();
            worker.ReportProgress(100, "");
            Thread.Sleep(1500);
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (e.Cancelled == true)
            {
                return;
            }
            // The page list is rebuilt each time as label/value pairs, e.g. PageCount 3 gives 第1页,
            // 第2页, 第3页 with values "1" to "3".
            ArrayList lst = new ArrayList();
            for (int i = 0; i < PageCount; i++)
            {
                lst.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = lst;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;
            // Pulls PageNo back to the last page when the filter has shrunk the result, e.g.
            // PageNo 4 with PageCount 2 becomes 2.
            if (PageNo > PageCount)
            {
                PageNo = PageCount;
            }
            cbPageNo.SelectedValue = PageNo.ToString();

            // Previous is off on page 1 and Next is off on the last page; with a single page both
            // are off.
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
            // The hidden and relabelled columns are looked up by name, so the returned table must
            // contain all of them.
            dataGridView1.DataSource = Ds.Tables[0];
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DraneraCodu_VaccineClass"].Visible = false;
            dataGridView1.Columns["VaccineClass"].HeaderText = "疫苗分类";
            dataGridView1.Columns["VaccineName"].HeaderText = "疫苗名称";
            dataGridView1.Columns["UnitName"].HeaderText = "计量单位";
        }

        #endregion

        #region 翻页

        private void btnPre_Click(object sender, EventArgs e)
        {
            // The page step has no bounds check of its own; it relies on Bind disabling the
            // buttons at either end.
            PageNo = PageNo - 1;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo = PageNo + 1;
            DataBind();
        }

        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string pageNo = cbPageNo.SelectedValue.ToString();
                // The value is checked as numeric before int.Parse; the entries come from the page
                // list built in Bind.
                if (Common.IsNumberic(pageNo))
                {
                    PageNo = int.Parse(pageNo);
                    DataBind();
                }
            }
        }

        #endregion
    }
}
