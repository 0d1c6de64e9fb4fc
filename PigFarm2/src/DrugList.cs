/*
 * A Windows Forms picker dialog that lists one company's drugs a page at a time and sends the
 * chosen drug's ID and name back to the form that owns it. On load it fills the drug-class filter
 * from the corp code service, adds a checkbox column and shows page 1. Search, previous, next,
 * go-to-page and add each set WhereStr or PageNo and then call DataBind. DataBind fetches the page
 * on a BackgroundWorker (GetData), and Bind fills the grid and page list on completion. PageCount,
 * PageNo and Ds are written by GetData on the worker and read by Bind and the click handlers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using CommonClass;
using PigFarm2.SRCorpCode;
using PigFarm2.SRDrug;
using System.Collections;
using System.ComponentModel;
using System.Threading;

namespace PigFarm2
{
    public class DrugList : Form
    {
        private GroupBox groupBox1;
        private DataGridView dataGridView1;
        private TextBox txtPigStyID;
        private Panel panel1;
        private ComboBox cbPageNo;
        private Button btnGoPage;
        private Button btnNext;
        private Button btnPre;
        private Button button2;
        private Label label2;
        private TextBox txtDrugName;
        private Label label1;
        private Button button3;
        private ComboBox cbDraneraCodu_DrugClass;
        private Button button1;
        private IContainer components = null;

        /// <summary>
        /// Supplies CorpID for every service call; the parameterless constructor leaves it null,
        /// and Load reads it, so the form must be built with a SystemPlus.
        /// </summary>
        private SystemPlus myPlus = null;
        private int myID = 0;
        /// <summary>
        /// Rows per page, passed to both the page-count call and the page fetch so the two agree.
        /// </summary>
        private int PageSize = 500;
        /// <summary>
        /// The page last fetched; Bind binds its first table, and a double-click looks up the drug
        /// name in it by ID.
        /// </summary>
        private DataSet Ds;
        /// <summary>
        /// Number of pages for the current filter; it bounds PageNo and sets the length of the page
        /// drop-down.
        /// </summary>
        private int PageCount;
        /// <summary>
        /// SQL condition text that begins with " and "; it stays null until the first search, and
        /// GetData passes it on as is.
        /// </summary>
        private string _WhereStr;
        private int _PageNo;
        private int Sex;
        /// <summary>
        /// Replaced on each DataBind; GetData reports progress through this field, so it always
        /// refers to the latest worker.
        /// </summary>
        private BackgroundWorker worker = null;

        public DrugList()
        {
            InitializeComponent();
        }

        public DrugList(SystemPlus _myPlus)
        {
            myPlus = _myPlus;
            InitializeComponent();
        }

        private void DrugList_Load(object sender, EventArgs e)
        {
            SCorpCodeClient corpCodeClient = new SCorpCodeClient();
            // The second argument narrows the corp codes to those of the DrugClass type.
            DataTable dt = corpCodeClient.getCorpCodeTable(myPlus.CorpID, " and CodeTypeCode = 'DrugClass'").Tables[0];
            corpCodeClient.Close();
            // Adds a "no limit" row with an empty code at index 0; button1_Click treats an empty
            // value as no class filter.
            DataRow dr = dt.NewRow();
            dr["CodeName"] = "不限";
            dr["CodeCode"] = "";
            dt.Rows.InsertAt(dr, 0);
            cbDraneraCodu_DrugClass.DataSource = dt;
            cbDraneraCodu_DrugClass.DisplayMember = "CodeName";
            cbDraneraCodu_DrugClass.ValueMember = "CodeCode";
           
            // Inserted before any binding so the checkbox is always column 0; button2_Click reads
            // it there and expects the bound columns at fixed positions after it.
            DataGridViewCheckBoxColumn dgvc = new DataGridViewCheckBoxColumn();
            dgvc.Name = "选择";
            dataGridView1.Columns.Insert(0, dgvc);  
            PageNo = 1;
            DataBind();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string DrugName = "";
            int ID = 0;
            // If there is no current row or its ID cell is empty, ID stays 0 and DrugName stays
            // empty, and those values are still sent to the owner.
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
                                // The name is taken from Ds by ID rather than from a grid cell, so
                                // it does not depend on column order.
                                DataRow[] dr = Ds.Tables[0].Select("ID =" + ID);
                                if (dr.Length > 0)
                                {
                                    DrugName = dr[0]["DrugName"].ToString();
                                }
                            }
                        }
                    }
                }
            }

            // Owner must be set (for example by ShowDialog(owner)); for an owner name not listed
            // below nothing is written back, but the dialog still closes.
            string name = Owner.Name;
            if (name == "EditDrugConsume")
            {
                EditDrugConsume parentForms = (EditDrugConsume)this.Owner;

                parentForms.DraneraID_Drug_DrugName = ID.ToString();
                parentForms.DrugName = DrugName;
            }
            else if (name == "EditDrugBuy")
            {
                EditDrugBuy parentForms = (EditDrugBuy)this.Owner;

                parentForms.DraneraID_Drug_DrugName = ID.ToString();
                parentForms.DrugName = DrugName;
            }
            else if (name == "EditDrugAmount")
            {
                EditDrugAmount parentForms = (EditDrugAmount)this.Owner;

                parentForms.DraneraID_Drug_DrugName = ID.ToString();
                parentForms.DrugName = DrugName;
            }
            else if (name == "SearchDrugConsume")
            {
                SearchDrugConsume parentForms = (SearchDrugConsume)this.Owner;

                parentForms.DraneraID_Drug_DrugName = ID.ToString();
                parentForms.DrugName = DrugName;
            }
            else if (name == "SearchDrugBuy")
            {
                SearchDrugBuy parentForms = (SearchDrugBuy)this.Owner;

                parentForms.DraneraID_Drug_DrugName = ID.ToString();
                parentForms.DrugName = DrugName;
            }
            else if (name == "SearchDrugAmount")
            {
                SearchDrugAmount parentForms = (SearchDrugAmount)this.Owner;

                parentForms.DraneraID_Drug_DrugName = ID.ToString();
                parentForms.DrugName = DrugName;
            }
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Is "" when the "no limit" row is selected.
            string DraneraCodu_DrugClass = cbDraneraCodu_DrugClass.SelectedValue.ToString();
            string strWhere = "";
            if (DraneraCodu_DrugClass != "")
            {
                // Doubling single quotes keeps the value inside its SQL string literal.
                strWhere = strWhere + " and DraneraCodu_DrugClass = '" + DraneraCodu_DrugClass.Replace("'", "''") + "' ";
            }
            string DrugName = txtDrugName.Text.ToString().Trim();
            if (DrugName != "")
            {
                // Substring match: entering Pen gives " and DrugName like '%Pen%' ".
                strWhere = strWhere + " and DrugName like '%" + DrugName.Replace("'", "''") + "%' ";
            }
            // PageNo is not reset here; if the new filter has fewer pages, GetData pulls PageNo
            // down to the last one, for example from 3 to 1.
            WhereStr = strWhere;
            DataBind();
        }

        #region 数据加载进度提示页面

        private void DataBind()
        {
            
            ProgressForm progressForm = new ProgressForm();
            progressForm.Show();
            // The paging, search and add buttons are in panel1, so disabling it keeps a second
            // load from starting while this one runs.
            panel1.Enabled = false;
            
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(GetData);
            worker.ProgressChanged += new ProgressChangedEventHandler(progressForm.OnProgressChanged);
            // Handlers run in subscription order, so the grid is filled before the progress form
            // handles completion.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bind);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(progressForm.OnProcessCompleted);
            
            worker.RunWorkerAsync("");
        }

        /// <summary>
        /// Runs on a thread-pool thread; an exception thrown here reaches Bind as e.Error.
        /// </summary>
        private void GetData(object sender, DoWorkEventArgs e)
        {
            SDrugClient DrugClient = new SDrugClient();
            PageCount = DrugClient.GetPageCount(myPlus.CorpID, WhereStr, PageSize);
            // Keeps a page number that is past the end within range before the fetch; when
            // PageCount is 0, PageNo becomes 0.
            if (PageNo > PageCount)
            {
                PageNo = PageCount;
            }
            worker.ReportProgress(20, "");
            // These pauses keep the progress display visible, which adds about two seconds to
            // every load.
            Thread.Sleep(500);
            Ds = DrugClient.getDrugTable(myPlus.CorpID, WhereStr, PageSize, PageNo);
            DrugClient.Close();
            worker.ReportProgress(100, "");
            Thread.Sleep(1500);
        }

        private void Bind(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enabled first so the controls come back even when the load failed.
            panel1.Enabled = true;
            if (e.Error != null)
            {
                MessageBox.Show("软件配置错误！", "猪场商务平台", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (e.Cancelled == true)
            {
                return;
            }
            ArrayList lst = new ArrayList();
            // Each entry shows "第N页" and carries N as a string, which btnGoPage_Click parses back.
            for (int i = 0; i < PageCount; i++)
            {
                lst.Add(new DictionaryEntry("第" + (i + 1).ToString() + "页", (i + 1).ToString()));
            }
            cbPageNo.DataSource = lst;
            cbPageNo.DisplayMember = "key";
            cbPageNo.ValueMember = "value";
            cbPageNo.SelectedIndex = 0;
            if (PageNo > PageCount)
            {
                PageNo = PageCount;
            }
            cbPageNo.SelectedValue = PageNo.ToString();

            // With PageCount 3, page 1 disables only Previous and page 3 disables only Next; with
            // one page, both are disabled.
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
            // Requires the fetched table to contain every column named below; internal keys are
            // hidden and the visible columns get Chinese headers.
            dataGridView1.DataSource = Ds.Tables[0];
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["UserID"].Visible = false;
            dataGridView1.Columns["InsertTime"].Visible = false;
            dataGridView1.Columns["CorpID"].Visible = false;
            dataGridView1.Columns["DraneraCodu_DrugClass"].Visible = false;
            dataGridView1.Columns["DrugClass"].HeaderText = "药品分类";
            dataGridView1.Columns["DrugName"].HeaderText = "药品名称";
            dataGridView1.Columns["UnitName"].HeaderText = "计量单位";
        }

        #endregion

        private void button2_Click(object sender, EventArgs e)
        {
            string DrugID = "";
            string DrugName = "";
            // Collects the checked rows: rows with IDs 12 and 30 checked give "12,30", and the
            // names are joined the same way.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells[0].Value != null)
                {
                    if (dataGridView1.Rows[i].Cells[0].Value.ToString() == "True")
                    {
                        // Cells[1] and Cells[7] are positions, so a change in the service's column
                        // order changes what is read here.
                        DrugID = DrugID + dataGridView1.Rows[i].Cells[1].Value.ToString() + ",";
                        DrugName = DrugName + dataGridView1.Rows[i].Cells[7].Value.ToString() + ",";
                    }
                }
            }

            // Removes the trailing comma left by the loop.
            if (DrugName.Length > 0)
                DrugName = DrugName.Substring(0, DrugName.Length - 1);
            if (DrugID.Length > 0)
                DrugID = DrugID.Substring(0, DrugID.Length - 1);
            string name = Owner.Name;
            // Only an EditDrugConsume owner receives a multiple selection; for any other owner the
            // dialog stays open.
            if (name == "EditDrugConsume")
            {
                EditDrugConsume parentForms = (EditDrugConsume)this.Owner;
                parentForms.DraneraID_Drug_DrugName = DrugID.ToString();//DrugID
                parentForms.DrugName = DrugName;
                this.Close();
            }
        }

        /// <summary>
        /// Bind disables this button on page 1, which keeps PageNo from dropping below 1 through
        /// this path.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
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
                // Checks the drop-down value is numeric before parsing, since SelectedValue may
                // not be one of the built entries.
                if (Common.IsNumberic(pageNo))
                {
                    PageNo = int.Parse(pageNo);
                    DataBind();
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            EditDrug editDrug = new EditDrug(this,myPlus,null);
            editDrug.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks until EditDrug closes, then the reload shows a drug that was just
            // added.
            editDrug.ShowDialog(this);
            DataBind();
        }


        #region Windows 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; button2 and the grid are outside panel1 and stay enabled while a load
        /// runs, and txtPigStyID is hidden.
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
            this.label2 = new Label();
            this.txtDrugName = new TextBox();
            this.label1 = new Label();
            this.button3 = new Button();
            this.cbDraneraCodu_DrugClass = new ComboBox();
            this.button1 = new Button();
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
            this.groupBox1.Text = "药品信息";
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
            this.txtPigStyID.Location = new Point(45, 378);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new Size(100, 21);
            this.txtPigStyID.TabIndex = 16;
            this.txtPigStyID.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtDrugName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.cbDraneraCodu_DrugClass);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.cbPageNo);
            this.panel1.Controls.Add(this.btnGoPage);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnPre);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(511, 63);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(174, 47);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "名称关键字";
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new Point(250, 39);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Size = new Size(100, 21);
            this.txtDrugName.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 31;
            this.label1.Text = "分类";
            // 
            // button3
            // 
            this.button3.Location = new Point(449, 36);
            this.button3.Name = "button3";
            this.button3.Size = new Size(47, 23);
            this.button3.TabIndex = 30;
            this.button3.Text = "添加";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // cbDraneraCodu_DrugClass
            // 
            this.cbDraneraCodu_DrugClass.AllowDrop = true;
            this.cbDraneraCodu_DrugClass.FormattingEnabled = true;
            this.cbDraneraCodu_DrugClass.Location = new Point(44, 39);
            this.cbDraneraCodu_DrugClass.Name = "cbDraneraCodu_DrugClass";
            this.cbDraneraCodu_DrugClass.Size = new Size(106, 20);
            this.cbDraneraCodu_DrugClass.TabIndex = 29;
            // 
            // button1
            // 
            this.button1.Location = new Point(396, 37);
            this.button1.Name = "button1";
            this.button1.Size = new Size(47, 23);
            this.button1.TabIndex = 28;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // DrugList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(511, 394);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtPigStyID);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.groupBox1);
            this.Name = "DrugList";
            this.Text = "药品信息";
            this.Load += new EventHandler(this.DrugList_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the filter used by the next DataBind; it is set only through button1_Click.
        /// </summary>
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
        /// <summary>
        /// Accepts any value; btnPre_Click, btnNext_Click and btnGoPage_Click set it, and GetData
        /// and Bind keep it no higher than PageCount.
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
    }
}
