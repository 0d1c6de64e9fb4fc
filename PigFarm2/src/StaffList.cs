/*
 * Lets the user pick one staff member from a paged list and writes the chosen ID and name back to
 * the owning form when it is EditPigSale or SearchPigSale. DataBind starts a BackgroundWorker
 * whose GetData loads the page count and the current page from the SStaff service into PageCount
 * and Ds. On completion, Bind fills the page selector, clamps PageNo, sets the navigation buttons
 * and binds the grid. The search, previous, next and go buttons change WhereStr or PageNo and call
 * DataBind again. A choice is made by double-clicking a row, or by ticking one checkbox and
 * pressing OK; both paths call SetOwner and close.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PigFarm2.SStaff;
using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 类说明：员工选择
    /// </summary>
    public partial class StaffList : Form
    {
        SystemPlus myPlus;

        /// <summary>
        /// GetData fills this on the worker thread; Bind and the double-click lookup read it on the
        /// UI thread. It is replaced on every DataBind.
        /// </summary>
        DataSet Ds;

        /// <summary>
        /// This rows-per-page value is sent with both the page-count request and the page request.
        /// </summary>
        private int PageSize = 500;
        /// <summary>
        /// Set by GetData; Bind uses it to build the page list and to limit PageNo.
        /// </summary>
        private int PageCount;

        /// <summary>
        /// Holds an extra SQL condition starting with " and ", or null or empty for no filter. It
        /// is passed to the service unchanged.
        /// </summary>
        private string _WhereStr;
        private int _PageNo;

        public string WhereStr
        {
            get
            {
                return _WhereStr;
            }
            set
            {
                _WhereStr = value;
            }
        }

        public int PageNo
        {
            set
            {
                _PageNo = value;
            }
            get
            {
                return _PageNo;
            }
        }

        BackgroundWorker worker = null;

        public StaffList()
        {
            InitializeComponent();
        }

        public StaffList(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            InitializeComponent();
        }

        private void StaffList_Load(object sender, EventArgs e)
        {
            // An unbound checkbox column is inserted at index 0 before the first bind.
            // button2_Click reads Cells[0] as this checkbox, so the column must stay first.
            DataGridViewCheckBoxColumn enableH = new DataGridViewCheckBoxColumn();
            enableH.Name = "选择";
            dataGridView1.Columns.Insert(0, enableH);

            PageNo = 1;
            this.DataBind();
        }

        /// <summary>
        /// 把选中的员工写回调用窗体
        /// </summary>
        private void SetOwner(string id, string name)
        {
            // The owner is matched by its Name, and any other owner receives nothing. Owner must
            // be set before a selection closes this form.
            if (this.Owner.Name == "EditPigSale")
            {
                EditPigSale Owner1 = (EditPigSale)this.Owner;
                Owner1.DraneraID_Staff_RealName = id;//////////保存员工的ID和姓名
                Owner1.RealName = name;
            }
            else
                if (this.Owner.Name == "SearchPigSale")
                {
                    SearchPigSale Owner1 = (SearchPigSale)this.Owner;
                    Owner1.DraneraID_Staff_RealName = id;//////////保存员工的ID和姓名
                    Owner1.RealName = name;
                }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // If any check below fails, SetOwner still receives "0" and an empty name, and the
            // form closes.
            string name = ""; int id = 0; DataRow[] mydr;//////////////保存员工的姓名和ID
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
                                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                                // The name is looked up in Ds by ID rather than read from the grid
                                // cell.
                                mydr = Ds.Tables[0].Select("ID =" + id.ToString());
                                if (mydr.Length > 0)
                                {
                                    name = mydr[0]["RealName"].ToString();
                                }
                            }
                        }
                    }
                }
            }
            SetOwner(id.ToString(), name);

            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string str1 = txtRealName.Text.ToString();

            string Str = "";

            if (str1 != "")
            {
                // Adds a substring match on RealName, with quotes doubled.
                Str = Str + " and RealName like '%" + str1.Replace("'", "''") + "%' ";
            }

            WhereStr = Str;
            // A new filter restarts at page 1, because the old page number may exceed the new page
            // count.
            PageNo = 1;
            DataBind();
        }

        private void DataBind()
        {
            // Each call creates a new progress form and worker and replaces the worker field,
            // which GetData uses to report progress.
            ProgressForm Pform = new ProgressForm();
            Pform.Show();

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;

            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(Pform.OnProgressChanged);

            // Bind is subscribed before Pform.OnProcessCompleted, so the grid is bound before the
            // progress form's completion handler runs.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Pform.OnProcessCompleted);

            worker.RunWorkerAsync("");
        }

        private void GetData(object sender, DoWorkEventArgs e)
        {
            SStaffClient sclient = new SStaffClient();
            //先获取总页数
            PageCount = sclient.GetPageCount(myPlus.CorpID, WhereStr, PageSize);
            worker.ReportProgress(20, "");
            // The fixed pauses after each progress report add about two seconds to every load.
            System.Threading.Thread.Sleep(500);

            Ds = sclient.getStaffTable(myPlus.CorpID, WhereStr, PageSize, PageNo);
            sclient.Close();

            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500);
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any exception thrown in GetData arrives here as e.Error and only shows a message.
            // The grid and page list keep their previous contents.
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Cancelled)
            {
                return;
            }
            else
            {
                ArrayList list = new ArrayList();
                // Each page entry displays "第n页" and has the value "n". A PageCount of 3 gives
                // three entries with values "1" to "3".
                for (int i = 0; i < PageCount; i++)
                {
                    list.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
                }
                this.cbPageNo.DataSource = list;
                this.cbPageNo.DisplayMember = "key";
                this.cbPageNo.ValueMember = "value";
                if (list.Count > 0)
                {
                    this.cbPageNo.SelectedIndex = 0;
                }

                // Keeps PageNo within the page count; PageNo 5 with PageCount 3 becomes 3.
                if (PageNo > PageCount)
                {
                    PageNo = PageCount;
                }
                // Selecting by value moves the combo box from the default first entry to the
                // current page.
                this.cbPageNo.SelectedValue = PageNo.ToString();

                //判断第一页
                if (PageNo == 1)
                {
                    // With a single page, both navigation buttons end up disabled. btnPre_Click
                    // and btnNext_Click rely on these states to keep PageNo between 1 and
                    // PageCount.
                    btnPre.Enabled = false;
                }
                else
                {
                    btnPre.Enabled = true;
                }
                // 判断最后一页
                if (PageNo == PageCount)
                {
                    btnNext.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = true;
                }

                this.dataGridView1.DataSource = Ds.Tables[0];
                //隐藏不需要显示的字段
                string[] hides = new string[] { "ID", "UserID", "InsertTime", "CorpID", "Password" };
                // Each hide and header rename first checks that the column exists, so a column the
                // service omits does not throw.
                foreach (string col in hides)
                {
                    if (dataGridView1.Columns.Contains(col))
                    {
                        dataGridView1.Columns[col].Visible = false;
                    }
                }
                if (dataGridView1.Columns.Contains("LoginName")) dataGridView1.Columns["LoginName"].HeaderText = "登录名";
                if (dataGridView1.Columns.Contains("RealName")) dataGridView1.Columns["RealName"].HeaderText = "姓名";
                if (dataGridView1.Columns.Contains("MobileTel")) dataGridView1.Columns["MobileTel"].HeaderText = "手机号码";
                if (dataGridView1.Columns.Contains("Email")) dataGridView1.Columns["Email"].HeaderText = "邮箱";
                if (dataGridView1.Columns.Contains("QQ")) dataGridView1.Columns["QQ"].HeaderText = "QQ";
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            string Name = "";
            string NameID = "";
            // Collects the ID and RealName of every ticked row into comma-separated lists;
            // Cells[0] is the checkbox column added in StaffList_Load.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells[0].Value != null)
                {
                    if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                    {
                        NameID = NameID + dataGridView1.Rows[i].Cells["ID"].Value.ToString() + ",";
                        Name = Name + dataGridView1.Rows[i].Cells["RealName"].Value.ToString() + ",";
                    }
                }
            }

            if (NameID.Length > 0)
            {
                // Drops the trailing comma, so ticked IDs 4 and 9 give "4,9".
                NameID = NameID.Substring(0, NameID.Length - 1);
            }

            if (Name.Length > 0)
            {
                Name = Name.Substring(0, Name.Length - 1);
            }

            // A remaining comma means more than one row was ticked, so the form stays open. With
            // no tick, SetOwner receives empty strings and the form closes.
            if (NameID.Contains(","))
            {
                MessageBox.Show("销售人员不允许多选");
            }
            else
            {
                SetOwner(NameID, Name);

                this.Close();
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            // Bind disables btnPre on page 1 and btnNext on the last page, which keeps these steps
            // within 1..PageCount.
            PageNo = PageNo - 1;
            this.DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo = PageNo + 1;
            this.DataBind();
        }

        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                // The selected value is the page number string from the DictionaryEntry list built
                // in Bind.
                string myPage = cbPageNo.SelectedValue.ToString();

                if (Common.IsNumberic(myPage))
                {
                    PageNo = int.Parse(myPage);
                    this.DataBind();
                }
            }
        }
    }
}
