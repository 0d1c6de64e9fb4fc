/*
 * Shows the corporation's contact companies in a paged grid that can be filtered by a name
 * keyword, and passes one chosen company back to the form that owns this window. Loading the form,
 * searching, changing page and adding a company all call DataBind. DataBind runs GetData on a
 * BackgroundWorker, which fetches the page count and one page from the SCompany service into the
 * shared fields PageCount and Ds. Bind then fills the page list, the button states and the grid
 * from those fields. A choice is returned either by double-clicking a row or by ticking a checkbox
 * and confirming; the owner is identified by its Name string and cast to the matching form type
 * before its properties are set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using PigFarm2.SRCompany;
using CommonClass;

namespace PigFarm2
{
    public partial class CompanyList : Form
    {
        /// <summary>
        /// Supplies CorpID for both service calls in GetData; only the second constructor sets it.
        /// </summary>
        SystemPlus myPlus;
        int myID;

        /// <summary>
        /// Written by GetData on the worker thread, then read on the UI thread by Bind and the
        /// double-click handler. It holds only the current page, so a lookup by ID sees rows of
        /// that page alone.
        /// </summary>
        DataSet Ds;

        /// <summary>
        /// Rows per page. The same value goes to GetPageCount and getCompanyTable, so the page
        /// count and the fetched page agree on size.
        /// </summary>
        private int PageSize=500;
        /// <summary>
        /// Total pages the service reports for the current filter. GetData sets it, and Bind uses
        /// it to build the page list and to enable or disable the next button.
        /// </summary>
        private int PageCount;


        /// <summary>
        /// Filter fragment sent to the service with both calls. It is null until the first search,
        /// empty when the keyword box was blank, and otherwise begins with " and ".
        /// </summary>
        private string _WhereStr;
        /// <summary>
        /// One-based page number. It is set before each DataBind, read by GetData, and may be
        /// lowered to PageCount in Bind.
        /// </summary>
        private int _PageNo;

        int Sex;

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

        /// <summary>
        /// Replaced on every DataBind, and GetData reports progress through this field. DataBind
        /// disables the paging, search and add controls until Bind re-enables them, so those
        /// controls cannot start a second worker while one is running.
        /// </summary>
        BackgroundWorker worker = null;

        /// <summary>
        /// Leaves myPlus unset, although GetData needs it for CorpID.
        /// </summary>
        public CompanyList()
        {
            InitializeComponent();
        }

        public CompanyList(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            InitializeComponent();
        }

        private void CompanyList_Load(object sender, EventArgs e)
        {
            DataGridViewCheckBoxColumn enableH = new DataGridViewCheckBoxColumn();
            enableH.Name = "选择";
            dataGridView1.Columns.Insert(0, enableH);

            PageNo = 1;
            this.DataBind();
            

        }

        /// <summary>
        /// Reads the ID from the current row's hidden ID column and looks up the name in Ds by that
        /// ID. If any of the nested checks fails, id stays 0 and name stays empty, and those values
        /// are still handed to the owner.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string name = ""; int id = 0; DataRow[] mydr;//////////////保存往来单位的名字和ID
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
                                // DataTable.Select with a filter expression; for example, id 42
                                // gives the filter "ID =42".
                                mydr = Ds.Tables[0].Select("ID =" + id.ToString());
                                if (mydr.Length > 0)
                                {
                                    name = mydr[0]["CompanyName"].ToString();
                                }
                            }
                        }

                    }
                }
            }
            // The branches differ only in the cast type. An owner whose Name matches none of the
            // branches receives nothing, but the window still closes.
            if (this.Owner.Name == "EditDrugBuy")
            {
                EditDrugBuy Owner1 = (EditDrugBuy)this.Owner;
                Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID


                Owner1.CompanyName = name;
            }
            else
                if (this.Owner.Name == "EditFeedBuy")
                {
                    EditFeedBuy Owner1 = (EditFeedBuy)this.Owner;
                    Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                    Owner1.CompanyName = name;
                }
                else
                    if (this.Owner.Name == "EditVaccineBuy")
                    {
                        EditVaccineBuy Owner1 = (EditVaccineBuy)this.Owner;
                        Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                        Owner1.CompanyName = name;
                    }
                    else
                        if (this.Owner.Name == "EditConsumablesBuy")
                        {
                            EditConsumablesBuy Owner1 = (EditConsumablesBuy)this.Owner;
                            Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                            Owner1.CompanyName = name;
                        }
                        else
                            if (this.Owner.Name == "EditChange")   //  EditChange ，价格调整编辑界面
                            {
                                EditChange Owner1 = (EditChange)this.Owner;
                                Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                                Owner1.CompanyName = name;
                            }
                            else
                                if (this.Owner.Name == "EditPiggyChange")
                                {
                                    EditPiggyChange Owner1 = (EditPiggyChange)this.Owner;
                                    Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                                    Owner1.CompanyName = name;
                                }
                                else
                                    if (this.Owner.Name == "EditPigSale")
                                    {
                                        EditPigSale Owner1 = (EditPigSale)this.Owner;
                                        Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                                        Owner1.CompanyName = name;
                                    }

                                    else
                                        if (this.Owner.Name == "SearchDrugBuy")
                                        {
                                            SearchDrugBuy Owner1 = (SearchDrugBuy)this.Owner;
                                            Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                                            Owner1.CompanyName = name;
                                        }

                                        else
                                            if (this.Owner.Name == "SearchFeedBuy")
                                            {
                                                SearchFeedBuy Owner1 = (SearchFeedBuy)this.Owner;
                                                Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                                                Owner1.CompanyName = name;
                                            }

                                            else
                                                if (this.Owner.Name == "SearchVaccineBuy")
                                                {
                                                    SearchVaccineBuy Owner1 = (SearchVaccineBuy)this.Owner;
                                                    Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                                                    Owner1.CompanyName = name;
                                                }

                                                else
                                                    if (this.Owner.Name == "SearchConsumablesBuy")
                                                    {
                                                        SearchConsumablesBuy Owner1 = (SearchConsumablesBuy)this.Owner;
                                                        Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                                                        Owner1.CompanyName = name;
                                                    }

                                                    else
                                                        if (this.Owner.Name == "SearchChange")
                                                        {
                                                            SearchChange Owner1 = (SearchChange)this.Owner;
                                                            Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                                                            Owner1.CompanyName = name;
                                                        }

                                                        else
                                                            if (this.Owner.Name == "SearchPiggyChange")
                                                            {
                                                                SearchPiggyChange Owner1 = (SearchPiggyChange)this.Owner;
                                                                Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                                                                Owner1.CompanyName = name;
                                                            }
                                                            else
                                                                if (this.Owner.Name == "SearchPigSale")
                                                                {
                                                                    SearchPigSale Owner1 = (SearchPigSale)this.Owner;
                                                                    Owner1.DraneraID_Company_CompanyName = id.ToString();//////////保存往来单位的名字和ID
                                                                    Owner1.CompanyName = name;
                                                                }

            this.Close();
        }

        /// <summary>
        /// Builds WhereStr from the keyword box and reloads from page 1, because the old page
        /// number may not exist under the new filter.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {


            string str1 = txtCompanyName.Text.ToString();

            string Str = "";

            if (str1 != "")
            {
                // Doubling single quotes keeps the keyword inside the SQL string literal. For
                // example, Farm gives  and CompanyName like '%Farm%' , and a'b becomes a''b inside
                // the pattern.
                Str = Str + " and CompanyName like '%" + str1.Replace("'", "''") + "%' ";
            }

            WhereStr = Str;
            PageNo = 1;
            DataBind();

        }


        /// <summary>
        /// Starts an asynchronous load of PageNo under WhereStr. It shows a progress window,
        /// disables the controls that would start another load, and runs GetData on a new worker.
        /// </summary>
        private void DataBind()
        {


            ProgressForm Pform = new ProgressForm();
            Pform.Show();
            panel1.Enabled = false;
            button1.Enabled = false;
            button3.Enabled = false;

            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;

            worker.DoWork += new DoWorkEventHandler(GetData);
            // Progress from GetData, 20 after the page count and 100 after the page itself, is
            // forwarded to the progress window.
            worker.ProgressChanged += new ProgressChangedEventHandler(Pform.OnProgressChanged);

            // Completion handlers run in the order they were subscribed, so Bind updates the grid
            // before the progress window is told the work is done.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Pform.OnProcessCompleted);

            // GetData does not read this argument.
            worker.RunWorkerAsync("");

        }



        /// <summary>
        /// Runs on the worker thread. It fetches the page count first and the requested page
        /// second, storing both in fields for Bind. On failure the client is aborted and the
        /// exception is rethrown; BackgroundWorker passes it to Bind as e.Error.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {


            SCompanyClient sclient = new SCompanyClient();
            try
            {
                //先获取总页数
                PageCount = sclient.GetPageCount(myPlus.CorpID, WhereStr, PageSize);
                worker.ReportProgress(20, "");
                System.Threading.Thread.Sleep(500);

                Ds = sclient.getCompanyTable(myPlus.CorpID, WhereStr, PageSize, PageNo);
                sclient.Close();
            }
            catch
            {
                sclient.Abort();
                throw;
            }

            worker.ReportProgress(100, "");
            System.Threading.Thread.Sleep(1500); //用来演示

        }

        /// <summary>
        /// Runs when the worker finishes. The controls are re-enabled first, so they recover after
        /// an error as well as after success.
        /// </summary>
        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            panel1.Enabled = true;
            button1.Enabled = true;
            button3.Enabled = true;



            if (e.Error != null)
            {
                // Nothing is rebound after an error, so the grid keeps the page it showed before.
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else if (e.Cancelled)
            {


                return;
            }
            else
            {

                ArrayList list = new ArrayList();
                // Adds one entry per page, shown as "第n页" with the value n as a string. For
                // example, PageCount 3 gives the values "1", "2" and "3".
                for (int i = 0; i < PageCount; i++)
                {
                    list.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
                }
                this.cbPageNo.DataSource = list;
                this.cbPageNo.DisplayMember = "key";
                this.cbPageNo.ValueMember = "value";

                // Gives the combo a defined selection before SelectedValue is matched against the
                // page-number string.
                this.cbPageNo.SelectedIndex = 0;

                // Keeps PageNo within the page list. For example, PageNo 4 with PageCount 3
                // becomes 3, so the lookup below finds an entry and the next button ends up
                // disabled.
                if (PageNo > PageCount)
                {
                    PageNo = PageCount;
                }
                this.cbPageNo.SelectedValue = PageNo.ToString();


                //判断第一页
                if (PageNo == 1)
                {
                    // The previous button is disabled on page 1 and the next button on the last
                    // page; this is what keeps btnPre_Click and btnNext_Click within 1..PageCount.
                    // With a single page, both buttons are disabled.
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

                // ID stays in the grid while hidden, so the double-click handler can still read
                // it. The returned table must contain every column named below.
                this.dataGridView1.DataSource = Ds.Tables[0];
                this.dataGridView1.Columns["ID"].Visible = false;
                this.dataGridView1.Columns["UserID"].Visible = false;
                this.dataGridView1.Columns["InsertTime"].Visible = false;
                this.dataGridView1.Columns["CorpID"].Visible = false;

                dataGridView1.Columns["CompanyName"].HeaderText = "单位名称";
                dataGridView1.Columns["Address"].HeaderText = "地址";
                dataGridView1.Columns["Contactor"].HeaderText = "联系人";
                dataGridView1.Columns["Tel"].HeaderText = "电话号码";
                dataGridView1.Columns["MobileTel"].HeaderText = "手机号码";


            }

        }

        /// <summary>
        /// Collects the values at cell positions 1 and 5 from each row whose checkbox is ticked,
        /// joining each set with commas, and then allows at most one choice. Position 0 is the
        /// checkbox column inserted at load, so every data column is shifted by one position.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            string Name = "";
            string NameID = "";
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells[0].Value != null)
                {
                    // A ticked checkbox cell holds a bool whose ToString is "True". Untouched
                    // cells are null and are skipped.
                    if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                    {

                        Name = Name + dataGridView1.Rows[i].Cells[1].Value.ToString() + ",";
                        NameID = NameID + dataGridView1.Rows[i].Cells[5].Value.ToString() + ",";
                    }
                }

            }

            // Drops the trailing separator; for example, one ticked row gives "X," and then "X".
            if (NameID.Length > 0)
            {
                NameID = NameID.Substring(0, NameID.Length - 1);
            }

            if (Name.Length > 0)
            {
                Name = Name.Substring(0, Name.Length - 1);
            }


            // After trimming, a remaining comma means two or more rows were ticked, or that a
            // value itself contains a comma; in either case the window stays open. With nothing
            // ticked, both strings are empty and are still sent to the owner.
            if ((Name.Contains(",") || (NameID.Contains(","))))
            {
                MessageBox.Show("客户不允许多选");

            }
            else
            {

                // Writes Name to DraneraID_Company_CompanyName and NameID to CompanyName on
                // whichever owner type matches its Name.
                if (this.Owner.Name == "EditDrugBuy")
                {
                    EditDrugBuy Owner1 = (EditDrugBuy)this.Owner;
                    Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                    Owner1.CompanyName = NameID;
                }
                else
                    if (this.Owner.Name == "EditFeedBuy")
                {
                    EditFeedBuy Owner1 = (EditFeedBuy)this.Owner;
                    Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                    Owner1.CompanyName = NameID;
                }
                else
                        if (this.Owner.Name == "EditVaccineBuy")
                {
                    EditVaccineBuy Owner1 = (EditVaccineBuy)this.Owner;
                    Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                    Owner1.CompanyName = NameID;
                }
                else
                            if (this.Owner.Name == "EditConsumablesBuy")
                {
                    EditConsumablesBuy Owner1 = (EditConsumablesBuy)this.Owner;
                    Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                    Owner1.CompanyName = NameID;
                }
                else
                    if (this.Owner.Name == "EditChange")   //  EditChange ，价格调整编辑界面
                        {
                    EditChange Owner1 = (EditChange)this.Owner;
                    Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                    Owner1.CompanyName = NameID;
                }
                else
                        if (this.Owner.Name == "EditPiggyChange")
                        {
                    EditPiggyChange Owner1 = (EditPiggyChange)this.Owner;
                    Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                    Owner1.CompanyName = NameID;
                }
                else
                    if (this.Owner.Name == "EditPigSale")
                    {
                    EditPigSale Owner1 = (EditPigSale)this.Owner;
                    Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                    Owner1.CompanyName = NameID;
                }

                    else
                    if (this.Owner.Name == "SearchDrugBuy")
                            {
                        SearchDrugBuy Owner1 = (SearchDrugBuy)this.Owner;
                        Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                        Owner1.CompanyName = NameID;
                    }

                    else
                        if (this.Owner.Name == "SearchFeedBuy")
                            {
                        SearchFeedBuy Owner1 = (SearchFeedBuy)this.Owner;
                        Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                        Owner1.CompanyName = NameID;
                    }

                        else
                    if (this.Owner.Name == "SearchVaccineBuy")
                        {
                            SearchVaccineBuy Owner1 = (SearchVaccineBuy)this.Owner;
                            Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                            Owner1.CompanyName = NameID;
                        }

                    else
                            if (this.Owner.Name == "SearchConsumablesBuy")
                    {
                        SearchConsumablesBuy Owner1 = (SearchConsumablesBuy)this.Owner;
                        Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                        Owner1.CompanyName = NameID;
                    }

                    else
                           if (this.Owner.Name == "SearchChange")
                               {
                        SearchChange Owner1 = (SearchChange)this.Owner;
                        Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                        Owner1.CompanyName = NameID;
                    }

                        else
                                if (this.Owner.Name == "SearchPiggyChange")
                    {
                        SearchPiggyChange Owner1 = (SearchPiggyChange)this.Owner;
                        Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                        Owner1.CompanyName = NameID;
                    }
                    else
                        if (this.Owner.Name == "SearchPigSale")
                        {
                    SearchPigSale Owner1 = (SearchPigSale)this.Owner;
                    Owner1.DraneraID_Company_CompanyName = Name.ToString();//////////保存往来单位的名字和ID
                            Owner1.CompanyName = NameID;
                        }






            // Reached only on the single-choice path.
            this.Close();

            }
        }

        /// <summary>
        /// No bounds check is needed here, because Bind disables this button on page 1.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            PageNo = PageNo - 1;
            this.DataBind();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PageNo = PageNo + 1;

            this.DataBind();
        }

        /// <summary>
        /// SelectedValue is the page-number string from the entry list built in Bind. It is parsed
        /// only when Common.IsNumberic accepts it.
        /// </summary>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            if (cbPageNo.SelectedValue != null)
            {
                string myPage = cbPageNo.SelectedValue.ToString();

                if (Common.IsNumberic(myPage))
                {
                    PageNo = int.Parse(myPage);
                    this.DataBind();
                }
            }
        }

        /// <summary>
        /// ShowDialog blocks until the editor closes; the current page and filter are then
        /// reloaded, so a newly added company can appear.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            EditCompany editform = new EditCompany(this, myPlus, null);
            editform.StartPosition = FormStartPosition.CenterScreen;
            editform.ShowDialog(this);

            DataBind();
        }










    }






}
