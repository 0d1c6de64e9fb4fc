using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Security.Cryptography;
using CommonClass;

namespace PigFarm2
{
    public class SearchChange : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelChangeTime = new System.Windows.Forms.Label();
            this.dTPChangeTimeBegin = new System.Windows.Forms.DateTimePicker();
            this.labelChangeTimeEnd = new System.Windows.Forms.Label();
            this.dTPChangeTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.labelChangeTypeID = new System.Windows.Forms.Label();
            this.cbChangeType = new System.Windows.Forms.ComboBox();
            this.labelChangeReason = new System.Windows.Forms.Label();
            this.txtChangeReason = new System.Windows.Forms.TextBox();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxEarNumber = new System.Windows.Forms.PictureBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmountBegin = new System.Windows.Forms.TextBox();
            this.labelAmountEnd = new System.Windows.Forms.Label();
            this.txtAmountEnd = new System.Windows.Forms.TextBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.txtWeightBegin = new System.Windows.Forms.TextBox();
            this.labelWeightEnd = new System.Windows.Forms.Label();
            this.txtWeightEnd = new System.Windows.Forms.TextBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.txtPriceBegin = new System.Windows.Forms.TextBox();
            this.labelPriceEnd = new System.Windows.Forms.Label();
            this.txtPriceEnd = new System.Windows.Forms.TextBox();
            this.labelDraneraID_Company_CompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Company_CompanyName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Company_CompanyName = new System.Windows.Forms.PictureBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Company_CompanyName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelChangeTime);
            this.groupBox1.Controls.Add(this.dTPChangeTimeBegin);
            this.groupBox1.Controls.Add(this.labelChangeTimeEnd);
            this.groupBox1.Controls.Add(this.dTPChangeTimeEnd);
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            this.groupBox1.Controls.Add(this.labelChangeTypeID);
            this.groupBox1.Controls.Add(this.cbChangeType);
            this.groupBox1.Controls.Add(this.labelChangeReason);
            this.groupBox1.Controls.Add(this.txtChangeReason);
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmountBegin);
            this.groupBox1.Controls.Add(this.labelAmountEnd);
            this.groupBox1.Controls.Add(this.txtAmountEnd);
            this.groupBox1.Controls.Add(this.labelWeight);
            this.groupBox1.Controls.Add(this.txtWeightBegin);
            this.groupBox1.Controls.Add(this.labelWeightEnd);
            this.groupBox1.Controls.Add(this.txtWeightEnd);
            this.groupBox1.Controls.Add(this.labelPrice);
            this.groupBox1.Controls.Add(this.txtPriceBegin);
            this.groupBox1.Controls.Add(this.labelPriceEnd);
            this.groupBox1.Controls.Add(this.txtPriceEnd);
            this.groupBox1.Controls.Add(this.labelDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.txtCompanyName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 388);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "变动记录查找";
            // 
            // labelChangeTime
            // 
            this.labelChangeTime.AutoSize = true;
            this.labelChangeTime.Location = new System.Drawing.Point(6, 46);
            this.labelChangeTime.Name = "labelChangeTime";
            this.labelChangeTime.Size = new System.Drawing.Size(53, 12);
            this.labelChangeTime.TabIndex = 1;
            this.labelChangeTime.Text = "变动时间";
            // 
            // dTPChangeTimeBegin
            // 
            this.dTPChangeTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPChangeTimeBegin.Location = new System.Drawing.Point(72, 40);
            this.dTPChangeTimeBegin.Name = "dTPChangeTimeBegin";
            this.dTPChangeTimeBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPChangeTimeBegin.TabIndex = 2;
            // 
            // labelChangeTimeEnd
            // 
            this.labelChangeTimeEnd.AutoSize = true;
            this.labelChangeTimeEnd.Location = new System.Drawing.Point(223, 46);
            this.labelChangeTimeEnd.Name = "labelChangeTimeEnd";
            this.labelChangeTimeEnd.Size = new System.Drawing.Size(17, 12);
            this.labelChangeTimeEnd.TabIndex = 3;
            this.labelChangeTimeEnd.Text = "到";
            // 
            // dTPChangeTimeEnd
            // 
            this.dTPChangeTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPChangeTimeEnd.Location = new System.Drawing.Point(286, 40);
            this.dTPChangeTimeEnd.Name = "dTPChangeTimeEnd";
            this.dTPChangeTimeEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPChangeTimeEnd.TabIndex = 4;
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(6, 80);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(29, 12);
            this.labelPigStyID.TabIndex = 5;
            this.labelPigStyID.Text = "猪舍";
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.Location = new System.Drawing.Point(72, 74);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.ReadOnly = true;
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 7;
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 6;
            this.txtPigStyID.Visible = false;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 8;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // labelChangeTypeID
            // 
            this.labelChangeTypeID.AutoSize = true;
            this.labelChangeTypeID.Location = new System.Drawing.Point(223, 80);
            this.labelChangeTypeID.Name = "labelChangeTypeID";
            this.labelChangeTypeID.Size = new System.Drawing.Size(53, 12);
            this.labelChangeTypeID.TabIndex = 10;
            this.labelChangeTypeID.Text = "变动类型";
            // 
            // cbChangeType
            // 
            this.cbChangeType.FormattingEnabled = true;
            this.cbChangeType.Location = new System.Drawing.Point(286, 74);
            this.cbChangeType.Name = "cbChangeType";
            this.cbChangeType.Size = new System.Drawing.Size(121, 20);
            this.cbChangeType.TabIndex = 11;
            // 
            // labelChangeReason
            // 
            this.labelChangeReason.AutoSize = true;
            this.labelChangeReason.Location = new System.Drawing.Point(6, 114);
            this.labelChangeReason.Name = "labelChangeReason";
            this.labelChangeReason.Size = new System.Drawing.Size(53, 12);
            this.labelChangeReason.TabIndex = 13;
            this.labelChangeReason.Text = "变动原因";
            // 
            // txtChangeReason
            // 
            this.txtChangeReason.Location = new System.Drawing.Point(72, 108);
            this.txtChangeReason.Name = "txtChangeReason";
            this.txtChangeReason.Size = new System.Drawing.Size(100, 21);
            this.txtChangeReason.TabIndex = 14;
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(223, 114);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(29, 12);
            this.labelEarNumber.TabIndex = 16;
            this.labelEarNumber.Text = "耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(286, 108);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 17;
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(394, 108);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 18;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 148);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(29, 12);
            this.labelAmount.TabIndex = 20;
            this.labelAmount.Text = "数量";
            // 
            // txtAmountBegin
            // 
            this.txtAmountBegin.Location = new System.Drawing.Point(72, 142);
            this.txtAmountBegin.Name = "txtAmountBegin";
            this.txtAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtAmountBegin.TabIndex = 21;
            // 
            // labelAmountEnd
            // 
            this.labelAmountEnd.AutoSize = true;
            this.labelAmountEnd.Location = new System.Drawing.Point(223, 148);
            this.labelAmountEnd.Name = "labelAmountEnd";
            this.labelAmountEnd.Size = new System.Drawing.Size(17, 12);
            this.labelAmountEnd.TabIndex = 22;
            this.labelAmountEnd.Text = "到";
            // 
            // txtAmountEnd
            // 
            this.txtAmountEnd.Location = new System.Drawing.Point(286, 142);
            this.txtAmountEnd.Name = "txtAmountEnd";
            this.txtAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtAmountEnd.TabIndex = 23;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(6, 182);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(29, 12);
            this.labelWeight.TabIndex = 25;
            this.labelWeight.Text = "重量";
            // 
            // txtWeightBegin
            // 
            this.txtWeightBegin.Location = new System.Drawing.Point(72, 176);
            this.txtWeightBegin.Name = "txtWeightBegin";
            this.txtWeightBegin.Size = new System.Drawing.Size(100, 21);
            this.txtWeightBegin.TabIndex = 26;
            // 
            // labelWeightEnd
            // 
            this.labelWeightEnd.AutoSize = true;
            this.labelWeightEnd.Location = new System.Drawing.Point(223, 182);
            this.labelWeightEnd.Name = "labelWeightEnd";
            this.labelWeightEnd.Size = new System.Drawing.Size(17, 12);
            this.labelWeightEnd.TabIndex = 27;
            this.labelWeightEnd.Text = "到";
            // 
            // txtWeightEnd
            // 
            this.txtWeightEnd.Location = new System.Drawing.Point(286, 176);
            this.txtWeightEnd.Name = "txtWeightEnd";
            this.txtWeightEnd.Size = new System.Drawing.Size(100, 21);
            this.txtWeightEnd.TabIndex = 28;
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(6, 216);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(29, 12);
            this.labelPrice.TabIndex = 30;
            this.labelPrice.Text = "单价";
            // 
            // txtPriceBegin
            // 
            this.txtPriceBegin.Location = new System.Drawing.Point(72, 210);
            this.txtPriceBegin.Name = "txtPriceBegin";
            this.txtPriceBegin.Size = new System.Drawing.Size(100, 21);
            this.txtPriceBegin.TabIndex = 31;
            // 
            // labelPriceEnd
            // 
            this.labelPriceEnd.AutoSize = true;
            this.labelPriceEnd.Location = new System.Drawing.Point(223, 216);
            this.labelPriceEnd.Name = "labelPriceEnd";
            this.labelPriceEnd.Size = new System.Drawing.Size(17, 12);
            this.labelPriceEnd.TabIndex = 32;
            this.labelPriceEnd.Text = "到";
            // 
            // txtPriceEnd
            // 
            this.txtPriceEnd.Location = new System.Drawing.Point(286, 210);
            this.txtPriceEnd.Name = "txtPriceEnd";
            this.txtPriceEnd.Size = new System.Drawing.Size(100, 21);
            this.txtPriceEnd.TabIndex = 33;
            // 
            // labelDraneraID_Company_CompanyName
            // 
            this.labelDraneraID_Company_CompanyName.AutoSize = true;
            this.labelDraneraID_Company_CompanyName.Location = new System.Drawing.Point(6, 250);
            this.labelDraneraID_Company_CompanyName.Name = "labelDraneraID_Company_CompanyName";
            this.labelDraneraID_Company_CompanyName.Size = new System.Drawing.Size(29, 12);
            this.labelDraneraID_Company_CompanyName.TabIndex = 35;
            this.labelDraneraID_Company_CompanyName.Text = "客户";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(72, 244);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(100, 21);
            this.txtCompanyName.TabIndex = 37;
            // 
            // txtDraneraID_Company_CompanyName
            // 
            this.txtDraneraID_Company_CompanyName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Company_CompanyName.Name = "txtDraneraID_Company_CompanyName";
            this.txtDraneraID_Company_CompanyName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Company_CompanyName.TabIndex = 36;
            this.txtDraneraID_Company_CompanyName.Visible = false;
            // 
            // pictureBoxDraneraID_Company_CompanyName
            // 
            this.pictureBoxDraneraID_Company_CompanyName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Company_CompanyName.Location = new System.Drawing.Point(180, 244);
            this.pictureBoxDraneraID_Company_CompanyName.Name = "pictureBoxDraneraID_Company_CompanyName";
            this.pictureBoxDraneraID_Company_CompanyName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Company_CompanyName.TabIndex = 38;
            this.pictureBoxDraneraID_Company_CompanyName.TabStop = false;
            this.pictureBoxDraneraID_Company_CompanyName.Click += new System.EventHandler(this.pictureBoxDraneraID_Company_CompanyName_Click);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(223, 250);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 40;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(286, 244);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 41;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 278);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 438);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchChange";
            this.Text = "变动记录";
            this.Load += new System.EventHandler(this.SearchChange_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Company_CompanyName)).EndInit();
            this.ResumeLayout(false);

        }
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
        #endregion
        private GroupBox groupBox1;
        private Label labelChangeTime;
        private DateTimePicker dTPChangeTimeBegin;
        private Label labelChangeTimeEnd;
        private DateTimePicker dTPChangeTimeEnd;
        private Label labelPigStyID;
        private PictureBox pictureBoxPigStyID;
        private TextBox txtPigStyNumber;
        private TextBox txtPigStyID;
        private TextBox txtPigStyIDBegin;
        private Label labelPigStyIDEnd;
        private TextBox txtPigStyIDEnd;
        private Label labelChangeTypeID;
        private ComboBox cbChangeType;
        private Label labelChangeReason;
        private TextBox txtChangeReason;
        private Label labelEarNumber;
        private TextBox txtEarNumber;
        private PictureBox pictureBoxEarNumber;
        private Label labelAmount;
        private TextBox txtAmountBegin;
        private Label labelAmountEnd;
        private TextBox txtAmountEnd;
        private Label labelWeight;
        private TextBox txtWeightBegin;
        private Label labelWeightEnd;
        private TextBox txtWeightEnd;
        private Label labelPrice;
        private TextBox txtPriceBegin;
        private Label labelPriceEnd;
        private TextBox txtPriceEnd;
        private Label labelDraneraID_Company_CompanyName;
        private PictureBox pictureBoxDraneraID_Company_CompanyName;
        private TextBox txtCompanyName;
        private TextBox txtDraneraID_Company_CompanyName;
        private Label labelRemark;
        private TextBox txtRemark;
        private PictureBox pictureBox1;
        private Button button1;
        SystemPlus myPlus;
        private string _strValue;
        public SearchChange()
        {
            InitializeComponent();
        }
        public SearchChange(SystemPlus _myPlus)
        {
            InitializeComponent();
            myPlus = _myPlus;
        }
        private string _PigStyNumber;
        public string PigStyNumber
        {
            get { return _PigStyNumber; }
            set { _PigStyNumber = value; }
        }
        private string _PigStyID;
        public string PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }
        private void pictureBoxPigStyID_Click(object sender, EventArgs e)
        {
            PigStyList pigStyList = new PigStyList(myPlus, "out");
            pigStyList.Owner = this;
            pigStyList.ShowDialog();
            txtPigStyNumber.Text = PigStyNumber;
            txtPigStyID.Text = PigStyID;
        }
        private void pictureBoxEarNumber_Click(object sender, EventArgs e)
        {
            BreederList breederList = new BreederList(myPlus, "");
            breederList.Owner = this;
            breederList.ShowDialog();
            txtEarNumber.Text = _strValue;
        }

        private string _CompanyName;
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }
        private string _DraneraID_Company_CompanyName;
        public string DraneraID_Company_CompanyName
        {
            get { return _DraneraID_Company_CompanyName; }
            set { _DraneraID_Company_CompanyName = value; }
        }

        private void pictureBoxDraneraID_Company_CompanyName_Click(object sender, EventArgs e)
        {
            CompanyList companyList = new CompanyList(myPlus);
            companyList.Owner = this;
            companyList.ShowDialog();
            txtCompanyName.Text = CompanyName;
            txtDraneraID_Company_CompanyName.Text = DraneraID_Company_CompanyName;
        }
        private void SearchChange_Load(object sender, EventArgs e)
        {
            dTPChangeTimeBegin.Value = dTPChangeTimeBegin.MinDate;
            dTPChangeTimeEnd.Value = dTPChangeTimeEnd.MaxDate;
            SRPigType.SPigTypeClient client = new SRPigType.SPigTypeClient();
            try
            {
                DataTable dt = client.getChangeTypeTable().Tables[0];
                DataRow dr = dt.NewRow();
                dr["ChangeTypeName"] = "不限";
                dr["ID"] = 0;
                dt.Rows.InsertAt(dr, 0);
                cbChangeType.DataSource = dt;
            }
            finally
            {
                client.Close();
            }
            cbChangeType.DisplayMember = "ChangeTypeName";
            cbChangeType.ValueMember = "ID";
        }
        private void button1_Click(object sender, EventArgs e)
        {
            SRChange.SChangeClient client = new SRChange.SChangeClient();
            SRChange.Change myChange = new SRChange.Change();
            string strWhere = "";
            DateTime ChangeTimeBegin = dTPChangeTimeBegin.Value;
            if (ChangeTimeBegin != dTPChangeTimeBegin.MinDate)
            {
                strWhere += " and ChangeTime >= '" + ChangeTimeBegin.ToString() + "' ";
            }
            DateTime ChangeTimeEnd = dTPChangeTimeEnd.Value;
            if (ChangeTimeEnd != dTPChangeTimeEnd.MaxDate)
            {
                strWhere += " and ChangeTime < '" + ChangeTimeEnd.Date.AddDays(1).ToString() + "' ";
            }
            PigStyID = txtPigStyID.Text.ToString();
            if (PigStyID != "")
            {
                strWhere += " and PigStyID = '" + PigStyID.Replace("'", "''") + "' ";
            }
            string ChangeTypeID = cbChangeType.SelectedValue.ToString();
            if (ChangeTypeID != "0")
            {
                strWhere += " and ChangeTypeID = '" + ChangeTypeID.Replace("'", "''") + "' ";
            }
            string ChangeReason = txtChangeReason.Text.ToString().Replace("'", "''").Replace("=", "");
            if (ChangeReason != "")
            {
                strWhere += " and ChangeReason like '%" + ChangeReason + "%' ";
            }
            string EarNumber = txtEarNumber.Text.ToString().Replace("'", "''").Replace("=", "");
            if (EarNumber != "")
            {
                strWhere += " and EarNumber like '%" + EarNumber + "%' ";
            }
            string AmountBegin = txtAmountBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            int intAmountBegin = 0;
            if (Common.IsNumberic(AmountBegin))
            {
                intAmountBegin = int.Parse(AmountBegin);
            }
            if (intAmountBegin != 0)
            {
                strWhere += " and Amount >= " + intAmountBegin + " ";
            }
            string AmountEnd = txtAmountEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            int intAmountEnd = 0;
            if (Common.IsNumberic(AmountEnd))
            {
                intAmountEnd = int.Parse(AmountEnd);
            }
            if (intAmountEnd != 0)
            {
                strWhere += " and Amount <= " + intAmountEnd + " ";
            }
            string WeightBegin = txtWeightBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal decWeightBegin = 0;
            if (Common.IsDecimal(WeightBegin))
            {
                decWeightBegin = decimal.Parse(WeightBegin);
            }
            if (decWeightBegin != 0)
            {
                strWhere += " and Weight >= " + decWeightBegin + " ";
            }
            string WeightEnd = txtWeightEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal decWeightEnd = 0;
            if (Common.IsDecimal(WeightEnd))
            {
                decWeightEnd = decimal.Parse(WeightEnd);
            }
            if (decWeightEnd != 0)
            {
                strWhere += " and Weight <= " + decWeightEnd + " ";
            }
            string PriceBegin = txtPriceBegin.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal decPriceBegin = 0;
            if (Common.IsDecimal(PriceBegin))
            {
                decPriceBegin = decimal.Parse(PriceBegin);
            }
            if (decPriceBegin != 0)
            {
                strWhere += " and Price >= " + decPriceBegin + " ";
            }
            string PriceEnd = txtPriceEnd.Text.ToString().Replace("'", "''").Replace("=", "");
            decimal decPriceEnd = 0;
            if (Common.IsDecimal(PriceEnd))
            {
                decPriceEnd = decimal.Parse(PriceEnd);
            }
            if (decPriceEnd != 0)
            {
                strWhere += " and Price <= " + decPriceEnd + " ";
            }
            DraneraID_Company_CompanyName = txtDraneraID_Company_CompanyName.Text.ToString();
            if (DraneraID_Company_CompanyName != "")
            {
                strWhere += " and DraneraID_Company_CompanyName = '" + DraneraID_Company_CompanyName.Replace("'", "''") + "' ";
            }
            string Remark = txtRemark.Text.ToString().Replace("'", "''").Replace("=", "");
            if (Remark != "")
            {
                strWhere += " and Remark like '%" + Remark + "%' ";
            }
            frmChange form = (frmChange)this.Owner;
            form.WhereStr = strWhere;
            Close();
        }
    }
}
