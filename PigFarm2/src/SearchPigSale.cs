/*
 * Lets the user enter criteria for sale records and turns them into a text filter made of " and
 * ..." clauses, which is written to the owning frmPigSale's WhereStr before the form closes. On
 * load both date pickers are pushed to their limits, and the search click treats those limits,
 * empty text and zero numbers as "no condition". The customer and staff lookups open CompanyList
 * or StaffList as modal children of this form and afterwards copy this form's
 * CompanyName/DraneraID_Company_CompanyName or RealName/DraneraID_Staff_RealName properties into
 * the text boxes, so those properties are where the chosen values must land while the dialog is
 * open. The form must be shown with a frmPigSale as Owner, since the search click casts Owner to
 * that type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

using CommonClass;

namespace PigFarm2
{
    /// <summary>
    /// 销售单查找
    /// </summary>
    public class SearchPigSale : Form
    {
        private GroupBox groupBox1;
        private Label labelSaleTime;
        private Label labelDraneraID_Company_CompanyName;
        private TextBox txtCompanyName;
        private TextBox txtDraneraID_Company_CompanyName;
        private PictureBox pictureBoxDraneraID_Company_CompanyName;

        #region 全局变量，赋值
        /// <summary>
        /// Passed on to the lookup dialogs; it stays null when the parameterless constructor is
        /// used, and the dialogs then receive null.
        /// </summary>
        SystemPlus myPlus;
        #endregion

        private Label labelDiscount;
        private TextBox txtDiscountBegin;
        private Label labelDiscountEnd;
        private TextBox txtDiscountEnd;
        private Label labelSaleMoney;
        private TextBox txtSaleMoneyBegin;
        private Label labelSaleMoneyEnd;
        private TextBox txtSaleMoneyEnd;
        private Label labelRealMoney;
        private TextBox txtRealMoneyBegin;
        private Label labelRealMoneyEnd;
        private TextBox txtRealMoneyEnd;

        #region 关联字段
        /*
         * CompanyName,DraneraID_Company_CompanyName
         *  客户
         * RealName,DraneraID_Staff_RealName
         *  销售人员
         */
        #region 关联字段取值的赋值
        string _strValue;
        /// <summary>
        /// 关联字段取值的赋值
        /// </summary>
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        #endregion

        string _CompanyName;
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        /// <summary>
        /// Holds the id of the chosen customer; the search click overwrites it from the hidden id
        /// text box before using it.
        /// </summary>
        string _DraneraID_Company_CompanyName;
        public string DraneraID_Company_CompanyName
        {
            get { return _DraneraID_Company_CompanyName; }
            set { _DraneraID_Company_CompanyName = value; }
        }

        /// <summary>
        /// Shows the customer list modally and disposes it once it returns, then fills the visible
        /// name box and the hidden id box from the properties, so if the properties were not
        /// changed during the dialog the boxes get their earlier values.
        /// </summary>
        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
        {
            CompanyList CompanyList_KindID = new CompanyList(myPlus);
            CompanyList_KindID.Owner = this;
            CompanyList_KindID.ShowDialog();
            CompanyList_KindID.Dispose();
            txtCompanyName.Text = CompanyName;
            txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
        }

        string _RealName;
        public string RealName
        {
            get { return _RealName; }
            set { _RealName = value; }
        }

        string _DraneraID_Staff_RealName;
        public string DraneraID_Staff_RealName
        {
            get { return _DraneraID_Staff_RealName; }
            set { _DraneraID_Staff_RealName = value; }
        }

        /// <summary>
        /// Same flow as the customer lookup, filling txtRealName and the hidden
        /// txtDraneraID_Staff_RealName from RealName and DraneraID_Staff_RealName.
        /// </summary>
        private void pictureBoxDraneraID_Staff_RealName_Click(object sender, EventArgs e)
        {
            StaffList StaffList_KindID = new StaffList(myPlus);
            StaffList_KindID.Owner = this;
            StaffList_KindID.ShowDialog();
            StaffList_KindID.Dispose();
            txtRealName.Text = RealName;
            txtDraneraID_Staff_RealName.Text = DraneraID_Staff_RealName;
        }
        #endregion
        //界面传入程序
        public SearchPigSale(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }

        //自主查询采用此构造
        public SearchPigSale()
        {
            InitializeComponent();
        }

        #region 界面加载的时候需要执行的代码
        private void SearchPigSale_Load(object sender, EventArgs e)
        {
            // MinDate and MaxDate act as markers: the search click adds no time bound while a
            // picker still holds its limit.
            dTPSaleTimeBegin.Value = dTPSaleTimeBegin.MinDate;
            dTPSaleTimeEnd.Value = dTPSaleTimeEnd.MaxDate;

        }
        #endregion

        private Label labelSalerPercent;
        private TextBox txtSalerPercentBegin;
        private Label labelSalerPercentEnd;
        private TextBox txtSalerPercentEnd;
        private Label labelRemark;
        private TextBox txtRemark;
        private PictureBox pictureBox1;
        private Label labelDraneraID_Staff_RealName;
        private PictureBox pictureBoxDraneraID_Staff_RealName;
        private TextBox txtRealName;
        private TextBox txtDraneraID_Staff_RealName;
        private Label labelSaleTimeEnd;
        private DateTimePicker dTPSaleTimeEnd;
        private DateTimePicker dTPSaleTimeBegin;
        private Button button1;
        private System.ComponentModel.IContainer components = null;
        //查询功能把查询条件组合好后返回给界面处理
        private void button1_Click(object sender, EventArgs e)
        {
            //获得webservice句柄
            SRPigSale.SPigSaleClient sPigSale = new SRPigSale.SPigSaleClient();
            //声明储存过程入参结构体
            SRPigSale.PigSale pPigSale = new SRPigSale.PigSale();
            //获得跳转页面句柄
            frmPigSale frm = (frmPigSale)Owner;

            //局部变量，用于在引用外部变量的时候，返给值
            string EQS;
            DateTime DT;
            decimal temp;
            //查询条件
            string Where = "";
            
            DT = dTPSaleTimeBegin.Value;

            // Only a start date moved off MinDate produces a lower bound, formatted with the
            // invariant culture and a literal T between date and time.
            if( DT != dTPSaleTimeBegin.MinDate )
            {
                Where += " and SaleTime >= '" + DT.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "' ";
            }
            
            // The end date is stretched to the last second of its day so later sales on that day
            // still match; a picker value at midnight becomes 23:59:59 of the same day.
            DT = dTPSaleTimeEnd.Value;
            //时间区间到23:59:59
            DT = DT.AddHours(23);
            DT = DT.AddMinutes(59);
            DT = DT.AddSeconds(59);
            
            // The untouched picker value, not the stretched DT, is compared with MaxDate, so the
            // added hours cannot disturb the check.
            if (dTPSaleTimeEnd.Value != dTPSaleTimeEnd.MaxDate)
            {
                Where += " and SaleTime <= '" + DT.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "' ";
            }

            // The id is read from the hidden box, stored back into the property and appended
            // without quotes; an empty box adds no customer condition.
            DraneraID_Company_CompanyName = txtDraneraID_Company_CompanyName.Text.ToString();

            if (DraneraID_Company_CompanyName != "")
            {
                Where += " and DraneraID_Company_CompanyName = " + DraneraID_Company_CompanyName + " ";
            }
            
            // Each numeric bound follows the same steps: quotes are doubled, equals signs dropped,
            // and the text is parsed only if Common.IsDecimal accepts it. Empty or rejected text,
            // or exactly zero, leaves temp at 0 and adds no clause, so 0 can never be used as a
            // bound. For example "12.5" yields " and Discount >= 12.5 ".
            EQS = txtDiscountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            temp = 0;
            if (Common.IsDecimal(EQS))
            {
                temp = decimal.Parse(EQS);
            }
            
            if (temp != 0)
            {
                Where += " and Discount >= " + temp + " ";
            }

            EQS = txtDiscountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            temp = 0;
            if (Common.IsDecimal(EQS))
            {
                temp = decimal.Parse(EQS);
            }
            
            if (temp != 0)
            {
                Where += " and Discount <= " + temp + " ";
            }

            EQS = txtSaleMoneyBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            temp = 0;
            if (Common.IsDecimal(EQS))
            {
                temp = decimal.Parse(EQS);
            }
            
            if (temp != 0)
            {
                Where += " and SaleMoney >= " + temp + " ";
            }

            EQS = txtSaleMoneyEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            temp = 0;
            if (Common.IsDecimal(EQS))
            {
                temp = decimal.Parse(EQS);
            }
            
            if (temp != 0)
            {
                Where += " and SaleMoney <= " + temp + " ";
            }

            EQS = txtRealMoneyBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            temp = 0;
            if (Common.IsDecimal(EQS))
            {
                temp = decimal.Parse(EQS);
            }
            
            if (temp != 0)
            {
                Where += " and RealMoney >= " + temp + " ";
            }

            EQS = txtRealMoneyEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            temp = 0;
            if (Common.IsDecimal(EQS))
            {
                temp = decimal.Parse(EQS);
            }
            
            if (temp != 0)
            {
                Where += " and RealMoney <= " + temp + " ";
            }

            // Same as the customer id: read from the hidden box, kept in the property, appended
            // unquoted, skipped when empty.
            DraneraID_Staff_RealName = txtDraneraID_Staff_RealName.Text.ToString();

            if (DraneraID_Staff_RealName != "")
            {
                Where += " and DraneraID_Staff_RealName = " + DraneraID_Staff_RealName + " ";
            }
            
            EQS = txtSalerPercentBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            temp = 0;
            if (Common.IsDecimal(EQS))
            {
                temp = decimal.Parse(EQS);
            }
            
            if (temp != 0)
            {
                Where += " and SalerPercent >= " + temp + " ";
            }

            EQS = txtSalerPercentEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            temp = 0;
            if (Common.IsDecimal(EQS))
            {
                temp = decimal.Parse(EQS);
            }
            
            if (temp != 0)
            {
                Where += " and SalerPercent <= " + temp + " ";
            }

            // After the same cleaning, the remark text is matched anywhere in Remark through like
            // with % on both sides; empty text adds nothing.
            EQS = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            
            if(EQS != "")
            {
                Where += " and Remark like '%" + EQS + "%' ";
            }



            
            // Each clause begins with " and ", so the string continues an existing condition
            // rather than forming a full WHERE clause; it is empty when nothing was filled in.
            frm.WhereStr = Where;

            
            // Closing returns control to the owner, which now holds the new WhereStr.
            Close();
        }

        /// <summary>
        /// Disposes the designer component container when disposing explicitly, then lets the base
        /// form release its own resources.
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
        /// Creates every control and adds it to groupBox1 before setting its properties; the two id
        /// boxes are hidden and placed at (0, 800), and both lookup picture boxes load the same
        /// "pictureBox1.Image" resource.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchPigSale));
            groupBox1 = new GroupBox();
            button1 = new Button();
            labelSaleTime = new Label();
            groupBox1.Controls.Add(labelSaleTime);
            dTPSaleTimeBegin = new DateTimePicker();
            groupBox1.Controls.Add(dTPSaleTimeBegin);
            labelSaleTimeEnd = new Label();
            groupBox1.Controls.Add(labelSaleTimeEnd);
            dTPSaleTimeEnd = new DateTimePicker();
            groupBox1.Controls.Add(dTPSaleTimeEnd);
            labelDraneraID_Company_CompanyName = new Label();
            groupBox1.Controls.Add(labelDraneraID_Company_CompanyName);
            txtCompanyName = new TextBox();
            groupBox1.Controls.Add(txtCompanyName);
            txtDraneraID_Company_CompanyName = new TextBox();
            groupBox1.Controls.Add(txtDraneraID_Company_CompanyName);
            pictureBoxDraneraID_Company_CompanyName = new PictureBox();
            groupBox1.Controls.Add(pictureBoxDraneraID_Company_CompanyName);
            ((System.ComponentModel.ISupportInitialize)pictureBoxDraneraID_Company_CompanyName).BeginInit();
            labelDiscount = new Label();
            groupBox1.Controls.Add(labelDiscount);
            txtDiscountBegin = new TextBox();
            groupBox1.Controls.Add(txtDiscountBegin);
            labelDiscountEnd = new Label();
            groupBox1.Controls.Add(labelDiscountEnd);
            txtDiscountEnd = new TextBox();
            groupBox1.Controls.Add(txtDiscountEnd);
            labelSaleMoney = new Label();
            groupBox1.Controls.Add(labelSaleMoney);
            txtSaleMoneyBegin = new TextBox();
            groupBox1.Controls.Add(txtSaleMoneyBegin);
            labelSaleMoneyEnd = new Label();
            groupBox1.Controls.Add(labelSaleMoneyEnd);
            txtSaleMoneyEnd = new TextBox();
            groupBox1.Controls.Add(txtSaleMoneyEnd);
            labelRealMoney = new Label();
            groupBox1.Controls.Add(labelRealMoney);
            txtRealMoneyBegin = new TextBox();
            groupBox1.Controls.Add(txtRealMoneyBegin);
            labelRealMoneyEnd = new Label();
            groupBox1.Controls.Add(labelRealMoneyEnd);
            txtRealMoneyEnd = new TextBox();
            groupBox1.Controls.Add(txtRealMoneyEnd);
            labelDraneraID_Staff_RealName = new Label();
            groupBox1.Controls.Add(labelDraneraID_Staff_RealName);
            txtRealName = new TextBox();
            groupBox1.Controls.Add(txtRealName);
            txtDraneraID_Staff_RealName = new TextBox();
            groupBox1.Controls.Add(txtDraneraID_Staff_RealName);
            pictureBoxDraneraID_Staff_RealName = new PictureBox();
            groupBox1.Controls.Add(pictureBoxDraneraID_Staff_RealName);
            ((System.ComponentModel.ISupportInitialize)pictureBoxDraneraID_Staff_RealName).BeginInit();
            labelSalerPercent = new Label();
            groupBox1.Controls.Add(labelSalerPercent);
            txtSalerPercentBegin = new TextBox();
            groupBox1.Controls.Add(txtSalerPercentBegin);
            labelSalerPercentEnd = new Label();
            groupBox1.Controls.Add(labelSalerPercentEnd);
            txtSalerPercentEnd = new TextBox();
            groupBox1.Controls.Add(txtSalerPercentEnd);
            labelRemark = new Label();
            groupBox1.Controls.Add(labelRemark);
            txtRemark = new TextBox();
            groupBox1.Controls.Add(txtRemark);
            groupBox1.Controls.Add(button1);
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSaleTime
            // 
            labelSaleTime.AutoSize = true;
            labelSaleTime.Location = new Point(6, 46);
            labelSaleTime.Name = "labelSaleTime";
            labelSaleTime.Size = new Size(53, 12);
            labelSaleTime.TabIndex = 1;
            labelSaleTime.Text = "销售时间";
            // 
            // dTPSaleTimeBegin
            // 
            dTPSaleTimeBegin.CustomFormat = "yyyy-MM-dd";
            dTPSaleTimeBegin.Location = new Point(72, 40);
            dTPSaleTimeBegin.Name = "dTPSaleTime";
            dTPSaleTimeBegin.Size = new Size(110, 21);
            dTPSaleTimeBegin.TabIndex = 2;
            // 
            // labelSaleTimeEnd
            // 
            labelSaleTimeEnd.AutoSize = true;
            labelSaleTimeEnd.Location = new Point(223, 46);
            labelSaleTimeEnd.Name = "labelSaleTimeEnd";
            labelSaleTimeEnd.Size = new Size(53, 12);
            labelSaleTimeEnd.TabIndex = 3;
            labelSaleTimeEnd.Text = "到";
            // 
            // dTPSaleTimeEnd
            // 
            dTPSaleTimeEnd.CustomFormat = "yyyy-MM-dd";
            dTPSaleTimeEnd.Location = new Point(286, 40);
            dTPSaleTimeEnd.Name = "dTPSaleTimeEnd";
            dTPSaleTimeEnd.Size = new Size(110, 21);
            dTPSaleTimeEnd.TabIndex = 4;
            // 
            // labelDraneraID_Company_CompanyName
            // 
            labelDraneraID_Company_CompanyName.AutoSize = true;
            labelDraneraID_Company_CompanyName.Location = new Point(6, 80);
            labelDraneraID_Company_CompanyName.Name = "labelDraneraID_Company_CompanyName";
            labelDraneraID_Company_CompanyName.Size = new Size(53, 12);
            labelDraneraID_Company_CompanyName.TabIndex = 5;
            labelDraneraID_Company_CompanyName.Text = "客户";
            // 
            // txtDraneraID_Company_CompanyName
            // 
            txtDraneraID_Company_CompanyName.Location = new Point(0, 800);
            txtDraneraID_Company_CompanyName.Name = "txtDraneraID_Company_CompanyName";
            txtDraneraID_Company_CompanyName.Size = new Size(100, 21);
            txtDraneraID_Company_CompanyName.TabIndex = 6;
            txtDraneraID_Company_CompanyName.Visible = false;
            // 
            // txtCompanyName
            // 
            txtCompanyName.Location = new Point(72, 74);
            txtCompanyName.Name = "txtCompanyName";
            txtCompanyName.Size = new Size(100, 21);
            txtCompanyName.TabIndex = 7;
            // 
            // pictureBoxDraneraID_Company_CompanyName
            // 
            pictureBoxDraneraID_Company_CompanyName.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBoxDraneraID_Company_CompanyName.Location = new Point(180, 74);
            pictureBoxDraneraID_Company_CompanyName.Name = "pictureBoxDraneraID_Company_CompanyName";
            pictureBoxDraneraID_Company_CompanyName.Size = new Size(34, 24);
            pictureBoxDraneraID_Company_CompanyName.TabIndex = 8;
            pictureBoxDraneraID_Company_CompanyName.TabStop = false;
            pictureBoxDraneraID_Company_CompanyName.Click += new EventHandler(pictureBoxDraneraID_Company_CompanyName_Click);
            // 
            // labelDiscount
            // 
            labelDiscount.AutoSize = true;
            labelDiscount.Location = new Point(6, 114);
            labelDiscount.Name = "labelDiscount";
            labelDiscount.Size = new Size(53, 12);
            labelDiscount.TabIndex = 10;
            labelDiscount.Text = "折扣";
            // 
            // txtDiscountBegin
            // 
            txtDiscountBegin.Location = new Point(72, 108);
            txtDiscountBegin.Name = "txtDiscount";
            txtDiscountBegin.Size = new Size(100, 21);
            txtDiscountBegin.TabIndex = 11;
            // 
            // labelDiscountEnd
            // 
            labelDiscountEnd.AutoSize = true;
            labelDiscountEnd.Location = new Point(223, 114);
            labelDiscountEnd.Name = "labelDiscountEnd";
            labelDiscountEnd.Size = new Size(53, 12);
            labelDiscountEnd.TabIndex = 12;
            labelDiscountEnd.Text = "到";
            // 
            // txtDiscountEnd
            // 
            txtDiscountEnd.Location = new Point(286, 108);
            txtDiscountEnd.Name = "txtDiscountEnd";
            txtDiscountEnd.Size = new Size(100, 21);
            txtDiscountEnd.TabIndex = 13;
            // 
            // labelSaleMoney
            // 
            labelSaleMoney.AutoSize = true;
            labelSaleMoney.Location = new Point(6, 148);
            labelSaleMoney.Name = "labelSaleMoney";
            labelSaleMoney.Size = new Size(53, 12);
            labelSaleMoney.TabIndex = 15;
            labelSaleMoney.Text = "应收金额";
            // 
            // txtSaleMoneyBegin
            // 
            txtSaleMoneyBegin.Location = new Point(72, 142);
            txtSaleMoneyBegin.Name = "txtSaleMoney";
            txtSaleMoneyBegin.Size = new Size(100, 21);
            txtSaleMoneyBegin.TabIndex = 16;
            // 
            // labelSaleMoneyEnd
            // 
            labelSaleMoneyEnd.AutoSize = true;
            labelSaleMoneyEnd.Location = new Point(223, 148);
            labelSaleMoneyEnd.Name = "labelSaleMoneyEnd";
            labelSaleMoneyEnd.Size = new Size(53, 12);
            labelSaleMoneyEnd.TabIndex = 17;
            labelSaleMoneyEnd.Text = "到";
            // 
            // txtSaleMoneyEnd
            // 
            txtSaleMoneyEnd.Location = new Point(286, 142);
            txtSaleMoneyEnd.Name = "txtSaleMoneyEnd";
            txtSaleMoneyEnd.Size = new Size(100, 21);
            txtSaleMoneyEnd.TabIndex = 18;
            // 
            // labelRealMoney
            // 
            labelRealMoney.AutoSize = true;
            labelRealMoney.Location = new Point(6, 182);
            labelRealMoney.Name = "labelRealMoney";
            labelRealMoney.Size = new Size(53, 12);
            labelRealMoney.TabIndex = 20;
            labelRealMoney.Text = "实收金额";
            // 
            // txtRealMoneyBegin
            // 
            txtRealMoneyBegin.Location = new Point(72, 176);
            txtRealMoneyBegin.Name = "txtRealMoney";
            txtRealMoneyBegin.Size = new Size(100, 21);
            txtRealMoneyBegin.TabIndex = 21;
            // 
            // labelRealMoneyEnd
            // 
            labelRealMoneyEnd.AutoSize = true;
            labelRealMoneyEnd.Location = new Point(223, 182);
            labelRealMoneyEnd.Name = "labelRealMoneyEnd";
            labelRealMoneyEnd.Size = new Size(53, 12);
            labelRealMoneyEnd.TabIndex = 22;
            labelRealMoneyEnd.Text = "到";
            // 
            // txtRealMoneyEnd
            // 
            txtRealMoneyEnd.Location = new Point(286, 176);
            txtRealMoneyEnd.Name = "txtRealMoneyEnd";
            txtRealMoneyEnd.Size = new Size(100, 21);
            txtRealMoneyEnd.TabIndex = 23;
            // 
            // labelDraneraID_Staff_RealName
            // 
            labelDraneraID_Staff_RealName.AutoSize = true;
            labelDraneraID_Staff_RealName.Location = new Point(6, 216);
            labelDraneraID_Staff_RealName.Name = "labelDraneraID_Staff_RealName";
            labelDraneraID_Staff_RealName.Size = new Size(53, 12);
            labelDraneraID_Staff_RealName.TabIndex = 25;
            labelDraneraID_Staff_RealName.Text = "销售人员";
            // 
            // txtDraneraID_Staff_RealName
            // 
            txtDraneraID_Staff_RealName.Location = new Point(0, 800);
            txtDraneraID_Staff_RealName.Name = "txtDraneraID_Staff_RealName";
            txtDraneraID_Staff_RealName.Size = new Size(100, 21);
            txtDraneraID_Staff_RealName.TabIndex = 26;
            txtDraneraID_Staff_RealName.Visible = false;
            // 
            // txtRealName
            // 
            txtRealName.Location = new Point(72, 210);
            txtRealName.Name = "txtRealName";
            txtRealName.Size = new Size(100, 21);
            txtRealName.TabIndex = 27;
            // 
            // pictureBoxDraneraID_Staff_RealName
            // 
            pictureBoxDraneraID_Staff_RealName.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBoxDraneraID_Staff_RealName.Location = new Point(180, 210);
            pictureBoxDraneraID_Staff_RealName.Name = "pictureBoxDraneraID_Staff_RealName";
            pictureBoxDraneraID_Staff_RealName.Size = new Size(34, 24);
            pictureBoxDraneraID_Staff_RealName.TabIndex = 28;
            pictureBoxDraneraID_Staff_RealName.TabStop = false;
            pictureBoxDraneraID_Staff_RealName.Click += new EventHandler(pictureBoxDraneraID_Staff_RealName_Click);
            // 
            // labelSalerPercent
            // 
            labelSalerPercent.AutoSize = true;
            labelSalerPercent.Location = new Point(6, 250);
            labelSalerPercent.Name = "labelSalerPercent";
            labelSalerPercent.Size = new Size(53, 12);
            labelSalerPercent.TabIndex = 30;
            labelSalerPercent.Text = "业务提成";
            // 
            // txtSalerPercentBegin
            // 
            txtSalerPercentBegin.Location = new Point(72, 244);
            txtSalerPercentBegin.Name = "txtSalerPercent";
            txtSalerPercentBegin.Size = new Size(100, 21);
            txtSalerPercentBegin.TabIndex = 31;
            // 
            // labelSalerPercentEnd
            // 
            labelSalerPercentEnd.AutoSize = true;
            labelSalerPercentEnd.Location = new Point(223, 250);
            labelSalerPercentEnd.Name = "labelSalerPercentEnd";
            labelSalerPercentEnd.Size = new Size(53, 12);
            labelSalerPercentEnd.TabIndex = 32;
            labelSalerPercentEnd.Text = "到";
            // 
            // txtSalerPercentEnd
            // 
            txtSalerPercentEnd.Location = new Point(286, 244);
            txtSalerPercentEnd.Name = "txtSalerPercentEnd";
            txtSalerPercentEnd.Size = new Size(100, 21);
            txtSalerPercentEnd.TabIndex = 33;
            // 
            // labelRemark
            // 
            labelRemark.AutoSize = true;
            labelRemark.Location = new Point(6, 284);
            labelRemark.Name = "labelRemark";
            labelRemark.Size = new Size(53, 12);
            labelRemark.TabIndex = 35;
            labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            txtRemark.Location = new Point(72, 278);
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new Size(100, 21);
            txtRemark.TabIndex = 36;
            // 
            // button1
            // 
            button1.Location = new Point(312, 278);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 12;
            button1.Text = "查找";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // groupBox1
            // 
            groupBox1.Location = new Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(437, 388);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "销售单查找";
            // 
            // SearchPigSale
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(461, 438);
            this.Controls.Add(groupBox1);
            this.Name = "SearchPigSale";
            this.Text = "销售单";
            this.Load += new EventHandler(SearchPigSale_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
