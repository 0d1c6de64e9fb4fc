/*
 * Lets the user page through consumables, filter them by class and name keyword, add new ones, and
 * pick one to hand back to the owning form. Every load goes through DataBind, which starts a
 * BackgroundWorker. GetData runs off the UI thread and fills PageCount and Ds using WhereStr,
 * PageSize and PageNo. Bind then runs on completion: it rebuilds the page list, sets the paging
 * buttons and binds the grid. Search and paging handlers only set WhereStr and PageNo, then call
 * DataBind. A pick, made by double-click or by the first ticked row, is written back through
 * SetOwnerValue.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CommonClass;
using PigFarm2.SRCorpCode;
using PigFarm2.SRConsumables;
using System.Collections;
using System.ComponentModel;
using System.Threading;

namespace PigFarm2
{
    /// <summary>
    /// 易耗品选择：按Owner.Name把易耗品ID和名称写回调用窗体
    /// </summary>
    public partial class ConsumablesList : Form
    {
        /// <summary>
        /// Supplies CorpID to every service call; only the second constructor sets it.
        /// </summary>
        private SystemPlus myPlus = null;
        private int PageSize = 500;
        /// <summary>
        /// Written by GetData on the worker thread and read on the UI thread by Bind and the
        /// double-click handler. Bind runs only after DoWork has finished.
        /// </summary>
        private DataSet Ds;
        private int PageCount;
        private string _WhereStr;
        private int _PageNo;
        /// <summary>
        /// Replaced on every DataBind; GetData reports progress through this field rather than
        /// through its sender.
        /// </summary>
        private BackgroundWorker worker = null;

        public ConsumablesList()
        {
            InitializeComponent();
        }

        public ConsumablesList(SystemPlus _myPlus)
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

        private void ConsumablesList_Load(object sender, EventArgs e)
        {
            SCorpCodeClient corpCodeClient = new SCorpCodeClient();
            DataTable dt = corpCodeClient.getCorpCodeTable(myPlus.CorpID, " and CodeTypeCode = 'ConsumablesClass'").Tables[0];
            corpCodeClient.Close();
            DataRow dr = dt.NewRow();
            dr["CodeName"] = "不限";
            dr["CodeCode"] = "";
            // The inserted "不限" row has an empty code, so choosing it adds no class condition in
            // button1_Click.
            dt.Rows.InsertAt(dr, 0);
            cbDraneraCodu_ConsumablesClass.DataSource = dt;
            cbDraneraCodu_ConsumablesClass.DisplayMember = "CodeName";
            cbDraneraCodu_ConsumablesClass.ValueMember = "CodeCode";

            DataGridViewCheckBoxColumn dgvc = new DataGridViewCheckBoxColumn();
            dgvc.Name = "选择";
            // Inserted at index 0 before any binding, which is why button2_Click reads the tick
            // state from Cells[0].
            dataGridView1.Columns.Insert(0, dgvc);
            WhereStr = "";
            PageNo = 1;
            DataBind();
        }

        /// <summary>
        /// 把选中的易耗品写回调用窗体
        /// </summary>
        private void SetOwnerValue(string ConsumablesID, string ConsumablesName)
        {
            // Requires an Owner, as set by ShowDialog(owner). Owners with any name other than the
            // six listed receive nothing, yet the callers still close this window.
            string name = Owner.Name;
            if (name == "EditConsumablesAmount")
            {
                EditConsumablesAmount parentForms = (EditConsumablesAmount)this.Owner;
                parentForms.DraneraID_Consumables_ConsumablesName = ConsumablesID;
                parentForms.ConsumablesName = ConsumablesName;
            }
            else if (name == "EditConsumablesBuy")
            {
                EditConsumablesBuy parentForms = (EditConsumablesBuy)this.Owner;
                parentForms.DraneraID_Consumables_ConsumablesName = ConsumablesID;
                parentForms.ConsumablesName = ConsumablesName;
            }
            else if (name == "EditConsumablesConsume")
            {
                EditConsumablesConsume parentForms = (EditConsumablesConsume)this.Owner;
                parentForms.DraneraID_Consumables_ConsumablesName = ConsumablesID;
                parentForms.ConsumablesName = ConsumablesName;
            }
            else if (name == "SearchConsumablesAmount")
            {
                SearchConsumablesAmount parentForms = (SearchConsumablesAmount)this.Owner;
                parentForms.DraneraID_Consumables_ConsumablesName = ConsumablesID;
                parentForms.ConsumablesName = ConsumablesName;
            }
            else if (name == "SearchConsumablesBuy")
            {
                SearchConsumablesBuy parentForms = (SearchConsumablesBuy)this.Owner;
                parentForms.DraneraID_Consumables_ConsumablesName = ConsumablesID;
                parentForms.ConsumablesName = ConsumablesName;
            }
            else if (name == "SearchConsumablesConsume")
            {
                SearchConsumablesConsume parentForms = (SearchConsumablesConsume)this.Owner;
                parentForms.DraneraID_Consumables_ConsumablesName = ConsumablesID;
                parentForms.ConsumablesName = ConsumablesName;
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string ConsumablesName = "";
            int ID = 0;
            if (dataGridView1.Rows.Count > 0)
            {
                if (dataGridView1.CurrentRow != null)
                {
                    // Guards against a double-click before the first Bind, when the grid holds
                    // only the checkbox column.
                    if (dataGridView1.Columns.Contains("ID"))
                    {
                        if (dataGridView1.CurrentRow.Cells["ID"].Value != null)
                        {
                            if (dataGridView1.CurrentRow.Cells["ID"].Value.ToString() != "")
                            {
                                ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                // The name is looked up in Ds by a filter such as "ID =42" rather
                                // than read from the grid cell.
                                DataRow[] dr = Ds.Tables[0].Select("ID =" + ID);
                                if (dr.Length > 0)
                                {
                                    ConsumablesName = dr[0]["ConsumablesName"].ToString();
                                }
                            }
                        }
                    }
                }
            }
            // An ID of 0 means no usable row, so nothing is written back and the window stays
            // open.
            if (ID == 0)
            {
                return;
            }
            SetOwnerValue(ID.ToString(), ConsumablesName);
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string DraneraCodu_ConsumablesClass = cbDraneraCodu_ConsumablesClass.SelectedValue.ToString();
            string strWhere = "";
            if (DraneraCodu_ConsumablesClass != "")
            {
                // Each condition starts with " and " so conditions can be chained. Single quotes
                // are doubled before the value goes between quotes, so O'Neil becomes O''Neil.
                strWhere = strWhere + " and DraneraCodu_ConsumablesClass = '" + DraneraCodu_ConsumablesClass.Replace("'", "''") + "' ";
            }
            string ConsumablesName = txtConsumablesName.Text.ToString().Trim();
            if (ConsumablesName != "")
            {
                strWhere = strWhere + " and ConsumablesName like '%" + ConsumablesName.Replace("'", "''") + "%' ";
            }
            WhereStr = strWhere;
            // Goes back to page 1 because the new filter may yield fewer pages.
            PageNo = 1;
            DataBind();
        }

        /// <summary>
        /// 确定：取第一条打勾的易耗品（各调用窗体只接收一种易耗品）
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string ConsumablesID = "";
            string ConsumablesName = "";
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells[0].Value != null)
                {
                    // The checkbox cell holds a boxed bool, so its text is "True" when ticked.
                    // Unticked cells may hold null or False.
                    if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                    {
                        ConsumablesID = dataGridView1.Rows[i].Cells["ID"].Value.ToString();
                        ConsumablesName = dataGridView1.Rows[i].Cells["ConsumablesName"].Value.ToString();
                        // Only the first ticked row in grid order counts; any later ticks are
                        // ignored.
                        break;
                    }
                }
            }
            if (ConsumablesID == "")
            {
                MessageBox.Show("请选择易耗品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SetOwnerValue(ConsumablesID, ConsumablesName);
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            EditConsumables editConsumables = new EditConsumables(this, myPlus, null);
            editConsumables.StartPosition = FormStartPosition.CenterScreen;
            editConsumables.ShowDialog(this);
            // Reloads with the current filter and page after the modal editor closes, so a newly
            // added item can appear.
            DataBind();
        }

        #region 数据加载进度提示页面

        private void DataBind()
        {
            ProgressForm progressForm = new ProgressForm();
            // Shown modelessly before the worker starts, so the UI thread stays free to raise the
            // worker's events.
            progressForm.Show();

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(progressForm.OnProgressChanged);
            // Bind is subscribed before OnProcessCompleted, so the grid is filled before the
            // progress window is disposed.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progressForm.OnProcessCompleted);

            worker.RunWorkerAsync("");
        }

        private void GetData(object sender, DoWorkEventArgs e)
        {
            SConsumablesClient ConsumablesClient = new SConsumablesClient();
            // Fetches the page count first, then the page itself; any exception here reaches Bind
            // as e.Error.
            PageCount = ConsumablesClient.GetPageCount(myPlus.CorpID, WhereStr, PageSize);
            worker.ReportProgress(20, "");
            Thread.Sleep(500);
            Ds = ConsumablesClient.getConsumablesTable(myPlus.CorpID, WhereStr, PageSize, PageNo);
            ConsumablesClient.Close();
            worker.ReportProgress(100, "");
            // Together with the earlier pause, this keeps the progress window up for at least two
            // seconds even when the service answers quickly.
            Thread.Sleep(1500);
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // On any error a generic message is shown, and the page list and grid keep their
                // previous contents.
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (e.Cancelled == true)
            {
                return;
            }
            ArrayList lst = new ArrayList();
            for (int i = 0; i < PageCount; i++)
            {
                // With PageCount 3 the list holds ("第1页","1"), ("第2页","2") and ("第3页","3"). The
                // value is the page number as a string.
                lst.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = lst;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;
            if (PageNo > PageCount)
            {
                // Pulls PageNo back when a reload yields fewer pages; for example, page 5 with
                // PageCount 3 becomes 3.
                PageNo = PageCount;
            }
            cbPageNo.SelectedValue = PageNo.ToString();

            if (PageNo == 1)
            {
                btnPre.Enabled = false;
            }
            else
            {
                btnPre.Enabled = true;
            }

            // With a single page, both paging buttons end up disabled.
            if (PageNo == PageCount)
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
            dataGridView1.DataSource = Ds.Tables[0];
            // These column names must match the table returned by getConsumablesTable; a missing
            // name throws here.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DraneraCodu_ConsumablesClass"].Visible = false;
            dataGridView1.Columns["ConsumablesClass"].HeaderText = "易耗品分类";
            dataGridView1.Columns["ConsumablesName"].HeaderText = "易耗品名称";
            dataGridView1.Columns["UnitName"].HeaderText = "计量单位";
        }

        #endregion

        #region 翻页

        private void btnPre_Click(object sender, EventArgs e)
        {
            // No bound check is made here; the lower bound rests on Bind disabling btnPre on page
            // 1.
            PageNo = PageNo - 1;
            DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Likewise, the upper bound rests on Bind disabling btnNext on the last page.
            PageNo = PageNo + 1;
            DataBind();
        }

        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string pageNo = cbPageNo.SelectedValue.ToString();
                // The selected value is a page-number string built in Bind; it is checked before
                // int.Parse.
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
