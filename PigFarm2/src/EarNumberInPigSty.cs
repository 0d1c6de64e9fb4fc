/*
 * Shows a paged, read-only grid of the breeders held in one pig sty on a chosen date, optionally
 * filtered by part of an ear number. The sty and the ear number are picked in PigStyList and
 * BreederList dialogs. Those dialogs run with this form as Owner and write back through the
 * PigStyID, PigStyNumber and strValue properties, which are read once ShowDialog returns. The
 * query builds WhereStr and starts DataBind. DataBind runs GetData on a BackgroundWorker, and Bind
 * then fills the pager and the grid. The fields PageCount, RecordCount and Ds are written by the
 * worker and read by Bind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SRBreeder;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 类说明：猪舍存栏耳号（某日某猪舍中的种猪）
    /// </summary>
    public partial class EarNumberInPigSty : Form
    {
        #region 类私有字段
        private SystemPlus myPlus;
        private DataSet Ds;
        /// <summary>
        /// Number of rows requested per page and shown in the record-count text.
        /// </summary>
        private int PageSize = 500;
        private int PageCount;
        private int RecordCount;
        private BackgroundWorker worker = null;
        private string _strValue;
        private string _PigStyID;
        private string _PigStyNumber;
        #endregion

        #region 类公共属性
        /// <summary>
        /// Extra conditions, each starting with " and ", passed unchanged to every count and page
        /// request so paging keeps the current filter.
        /// </summary>
        public string WhereStr { get; set; }
        public int PageNo { get; set; }

        /// <summary>
        /// 耳号（BreederList 写回）
        /// </summary>
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }

        /// <summary>
        /// 猪舍ID（PigStyList 写回）
        /// </summary>
        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }

        /// <summary>
        /// 猪舍号（PigStyList 写回）
        /// </summary>
        public string PigStyNumber
        {
            get { return _PigStyNumber; }
            set { _PigStyNumber = value; }
        }
        #endregion

        #region 类构造函数
        public EarNumberInPigSty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets myPlus, PageNo and WhereStr, which both pickers and every
        /// query use.
        /// </summary>
        public EarNumberInPigSty(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            InitializeComponent();
            PageNo = 1;
            WhereStr = "";
        }
        #endregion

        #region 选择猪舍
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList frmCWZD = new PigStyList(myPlus, "out");
            frmCWZD.Owner = this;
            frmCWZD.ShowDialog();

            // If the dialog closes without a choice, the properties keep their earlier values, so
            // the boxes show the previous sty.
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }
        #endregion

        #region 选择耳号
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            BreederList frmCWZD = new BreederList(myPlus, "");
            frmCWZD.Owner = this;
            frmCWZD.ShowDialog();

            txtEarNumber.Text = strValue;
        }
        #endregion

        #region 查询
        private void button1_Click(object sender, EventArgs e)
        {
            string _PigStyID = txtPigStyID.Text.ToString(); //猪舍编号
            // An empty box means no sty has been picked yet, and "0" is also rejected.
            if (!CommonClass.Common.IsNumberic(_PigStyID) || _PigStyID == "0")
            {
                MessageBox.Show("请选择猪舍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Round-tripping through the short date string drops the time of day, so 14:30 becomes
            // 00:00 of the same day.
            DateTime compareDate = DateTime.Parse(dTPSearchTime.Value.ToShortDateString());

            // Whatever list PigStyEarNumbers returns for this company, department, date and sty is
            // placed inside an IN clause.
            string str = " and EarNumber in (" + BalanceSql.PigStyEarNumbers(myPlus.CorpID, myPlus.DeptID, compareDate, int.Parse(_PigStyID)) + ")";

            string _EarNumber = txtEarNumber.Text.ToString();
            if (_EarNumber != "")
            {
                // Doubling single quotes keeps the typed text inside the literal, so O'1 becomes
                // '%O''1%'.
                str = str + " and EarNumber like '%" + _EarNumber.Replace("'", "''") + "%' ";
            }

            WhereStr = str;
            // A new filter can change the page count, so the query always restarts at page one.
            PageNo = 1;
            DataBind();
        }
        #endregion

        #region 数据绑定
        private void DataBind()
        {
            ProgressForm fm = new ProgressForm();
            fm.Show();

            // A new worker is created on each call, and the Bind handler is registered before the
            // progress form's completion handler.
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(fm.OnProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(fm.OnProcessCompleted);
            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls. Progress is reported at 20 after the
        /// counts and at 100 after the page, each followed by a pause.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            SBreederClient Bc = new SBreederClient();

            PageCount = Bc.GetPageCount(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize);
            RecordCount = Bc.GetRecordCount(myPlus.CorpID, myPlus.DeptID, WhereStr);
            worker.ReportProgress(20, "");
            System.Threading.Thread.Sleep(500);
            Ds = Bc.getBreederTable(myPlus.CorpID, myPlus.DeptID, WhereStr, PageSize, PageNo); //指定哪一页
            Bc.Close();

            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }

        /// <summary>
        /// On an error the grid and pager are left as they were.
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (e.Cancelled)
            {
                return;
            }

            ArrayList oPageNoList = new ArrayList();
            for (int i = 0; i < PageCount; i++)
            {
                // With PageCount 3 the entries are 第1页 to 第3页, with values "1" to "3".
                oPageNoList.Add(new System.Collections.DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = oPageNoList;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            if (oPageNoList.Count > 0)
            {
                cbPageNo.SelectedIndex = 0;
            }
            // When PageCount is 0, PageNo becomes 0, and both Pre and Next end up disabled.
            if (PageNo > PageCount)
            {
                PageNo = PageCount;
            }
            cbPageNo.SelectedValue = PageNo.ToString();
            btnPre.Enabled = PageNo > 1;
            btnNext.Enabled = PageNo < PageCount;
            btnGoPage.Enabled = true;
            txtRecordCount.Text = "记录数：" + RecordCount.ToString() + "条，每页" + PageSize.ToString() + "条，共" + PageCount + "页";

            // Assumes the returned DataSet holds at least one table.
            dataGridView1.DataSource = Ds.Tables[0];

            //只显示以下字段
            Dictionary<string, string> columns = new Dictionary<string, string>();
            columns.Add("EarNumber", "耳号");
            columns.Add("Sex", "性别");
            columns.Add("Variety", "品种");
            columns.Add("Birthday", "出生日期");
            columns.Add("IncomeDate", "进场日期");
            columns.Add("BirthTimes", "胎次");
            columns.Add("SowStatus", "状态");
            columns.Add("IsOut", "在栏状态");
            columns.Add("Remark", "备注");
            // Columns missing from the map are hidden, and mapped ones get Chinese headers.
            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                if (columns.ContainsKey(col.Name))
                {
                    col.HeaderText = columns[col.Name];
                }
                else
                {
                    col.Visible = false;
                }
            }
        }
        #endregion

        #region 分页
        private void btnPre_Click(object sender, EventArgs e)
        {
            // Enabled only when PageNo is above 1, so the page stays in range, and WhereStr is
            // reused.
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
                string _PageNo = cbPageNo.SelectedValue.ToString();
                // The numeric check keeps int.Parse from throwing on an unexpected value.
                if (CommonClass.Common.IsNumberic(_PageNo))
                {
                    PageNo = int.Parse(_PageNo);
                    DataBind();
                }
            }
        }
        #endregion
    }
}
