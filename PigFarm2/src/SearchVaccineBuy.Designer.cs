namespace PigFarm2
{
    partial class SearchVaccineBuy
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labelDraneraID_Vaccine_VaccineName = new System.Windows.Forms.Label();
            this.txtVaccineName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Vaccine_VaccineName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Vaccine_VaccineName = new System.Windows.Forms.PictureBox();
            this.labelBuyTime = new System.Windows.Forms.Label();
            this.dTPBuyTimeBegin = new System.Windows.Forms.DateTimePicker();
            this.labelBuyTimeEnd = new System.Windows.Forms.Label();
            this.dTPBuyTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmountBegin = new System.Windows.Forms.TextBox();
            this.labelAmountEnd = new System.Windows.Forms.Label();
            this.txtAmountEnd = new System.Windows.Forms.TextBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.txtPriceBegin = new System.Windows.Forms.TextBox();
            this.labelPriceEnd = new System.Windows.Forms.Label();
            this.txtPriceEnd = new System.Windows.Forms.TextBox();
            this.labelMoney = new System.Windows.Forms.Label();
            this.txtMoneyBegin = new System.Windows.Forms.TextBox();
            this.labelMoneyEnd = new System.Windows.Forms.Label();
            this.txtMoneyEnd = new System.Windows.Forms.TextBox();
            this.labelDraneraID_Company_CompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Company_CompanyName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Company_CompanyName = new System.Windows.Forms.PictureBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Vaccine_VaccineName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Company_CompanyName)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDraneraID_Vaccine_VaccineName);
            this.groupBox1.Controls.Add(this.txtVaccineName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Vaccine_VaccineName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Vaccine_VaccineName);
            this.groupBox1.Controls.Add(this.labelBuyTime);
            this.groupBox1.Controls.Add(this.dTPBuyTimeBegin);
            this.groupBox1.Controls.Add(this.labelBuyTimeEnd);
            this.groupBox1.Controls.Add(this.dTPBuyTimeEnd);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmountBegin);
            this.groupBox1.Controls.Add(this.labelAmountEnd);
            this.groupBox1.Controls.Add(this.txtAmountEnd);
            this.groupBox1.Controls.Add(this.labelPrice);
            this.groupBox1.Controls.Add(this.txtPriceBegin);
            this.groupBox1.Controls.Add(this.labelPriceEnd);
            this.groupBox1.Controls.Add(this.txtPriceEnd);
            this.groupBox1.Controls.Add(this.labelMoney);
            this.groupBox1.Controls.Add(this.txtMoneyBegin);
            this.groupBox1.Controls.Add(this.labelMoneyEnd);
            this.groupBox1.Controls.Add(this.txtMoneyEnd);
            this.groupBox1.Controls.Add(this.labelDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.txtCompanyName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 354);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "疫苗采购查找";
            // 
            // labelDraneraID_Vaccine_VaccineName
            // 
            this.labelDraneraID_Vaccine_VaccineName.AutoSize = true;
            this.labelDraneraID_Vaccine_VaccineName.Location = new System.Drawing.Point(6, 46);
            this.labelDraneraID_Vaccine_VaccineName.Name = "labelDraneraID_Vaccine_VaccineName";
            this.labelDraneraID_Vaccine_VaccineName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Vaccine_VaccineName.TabIndex = 1;
            this.labelDraneraID_Vaccine_VaccineName.Text = "疫苗名称";
            // 
            // txtDraneraID_Vaccine_VaccineName
            // 
            this.txtDraneraID_Vaccine_VaccineName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Vaccine_VaccineName.Name = "txtDraneraID_Vaccine_VaccineName";
            this.txtDraneraID_Vaccine_VaccineName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Vaccine_VaccineName.TabIndex = 2;
            this.txtDraneraID_Vaccine_VaccineName.Visible = false;
            // 
            // txtVaccineName
            // 
            this.txtVaccineName.Location = new System.Drawing.Point(72, 40);
            this.txtVaccineName.Name = "txtVaccineName";
            this.txtVaccineName.Size = new System.Drawing.Size(100, 21);
            this.txtVaccineName.TabIndex = 3;
            // 
            // pictureBoxDraneraID_Vaccine_VaccineName
            // 
            this.pictureBoxDraneraID_Vaccine_VaccineName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Vaccine_VaccineName.Location = new System.Drawing.Point(180, 40);
            this.pictureBoxDraneraID_Vaccine_VaccineName.Name = "pictureBoxDraneraID_Vaccine_VaccineName";
            this.pictureBoxDraneraID_Vaccine_VaccineName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Vaccine_VaccineName.TabIndex = 4;
            this.pictureBoxDraneraID_Vaccine_VaccineName.TabStop = false;
            this.pictureBoxDraneraID_Vaccine_VaccineName.Click += new System.EventHandler(this.pictureBoxDraneraID_Vaccine_VaccineName_Click);
            // 
            // labelBuyTime
            // 
            this.labelBuyTime.AutoSize = true;
            this.labelBuyTime.Location = new System.Drawing.Point(6, 80);
            this.labelBuyTime.Name = "labelBuyTime";
            this.labelBuyTime.Size = new System.Drawing.Size(53, 12);
            this.labelBuyTime.TabIndex = 6;
            this.labelBuyTime.Text = "购买日期";
            // 
            // dTPBuyTimeBegin
            // 
            this.dTPBuyTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPBuyTimeBegin.Location = new System.Drawing.Point(72, 74);
            this.dTPBuyTimeBegin.Name = "dTPBuyTime";
            this.dTPBuyTimeBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPBuyTimeBegin.TabIndex = 7;
            // 
            // labelBuyTimeEnd
            // 
            this.labelBuyTimeEnd.AutoSize = true;
            this.labelBuyTimeEnd.Location = new System.Drawing.Point(223, 80);
            this.labelBuyTimeEnd.Name = "labelBuyTimeEnd";
            this.labelBuyTimeEnd.Size = new System.Drawing.Size(53, 12);
            this.labelBuyTimeEnd.TabIndex = 8;
            this.labelBuyTimeEnd.Text = "到";
            // 
            // dTPBuyTimeEnd
            // 
            this.dTPBuyTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPBuyTimeEnd.Location = new System.Drawing.Point(286, 74);
            this.dTPBuyTimeEnd.Name = "dTPBuyTimeEnd";
            this.dTPBuyTimeEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPBuyTimeEnd.TabIndex = 9;
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 114);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 10;
            this.labelAmount.Text = "数量";
            // 
            // txtAmountBegin
            // 
            this.txtAmountBegin.Location = new System.Drawing.Point(72, 108);
            this.txtAmountBegin.Name = "txtAmount";
            this.txtAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtAmountBegin.TabIndex = 11;
            // 
            // labelAmountEnd
            // 
            this.labelAmountEnd.AutoSize = true;
            this.labelAmountEnd.Location = new System.Drawing.Point(223, 114);
            this.labelAmountEnd.Name = "labelAmountEnd";
            this.labelAmountEnd.Size = new System.Drawing.Size(53, 12);
            this.labelAmountEnd.TabIndex = 12;
            this.labelAmountEnd.Text = "到";
            // 
            // txtAmountEnd
            // 
            this.txtAmountEnd.Location = new System.Drawing.Point(286, 108);
            this.txtAmountEnd.Name = "txtAmountEnd";
            this.txtAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtAmountEnd.TabIndex = 13;
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(6, 148);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(53, 12);
            this.labelPrice.TabIndex = 15;
            this.labelPrice.Text = "价格";
            // 
            // txtPriceBegin
            // 
            this.txtPriceBegin.Location = new System.Drawing.Point(72, 142);
            this.txtPriceBegin.Name = "txtPrice";
            this.txtPriceBegin.Size = new System.Drawing.Size(100, 21);
            this.txtPriceBegin.TabIndex = 16;
            // 
            // labelPriceEnd
            // 
            this.labelPriceEnd.AutoSize = true;
            this.labelPriceEnd.Location = new System.Drawing.Point(223, 148);
            this.labelPriceEnd.Name = "labelPriceEnd";
            this.labelPriceEnd.Size = new System.Drawing.Size(53, 12);
            this.labelPriceEnd.TabIndex = 17;
            this.labelPriceEnd.Text = "到";
            // 
            // txtPriceEnd
            // 
            this.txtPriceEnd.Location = new System.Drawing.Point(286, 142);
            this.txtPriceEnd.Name = "txtPriceEnd";
            this.txtPriceEnd.Size = new System.Drawing.Size(100, 21);
            this.txtPriceEnd.TabIndex = 18;
            // 
            // labelMoney
            // 
            this.labelMoney.AutoSize = true;
            this.labelMoney.Location = new System.Drawing.Point(6, 182);
            this.labelMoney.Name = "labelMoney";
            this.labelMoney.Size = new System.Drawing.Size(53, 12);
            this.labelMoney.TabIndex = 20;
            this.labelMoney.Text = "金额";
            // 
            // txtMoneyBegin
            // 
            this.txtMoneyBegin.Location = new System.Drawing.Point(72, 176);
            this.txtMoneyBegin.Name = "txtMoney";
            this.txtMoneyBegin.Size = new System.Drawing.Size(100, 21);
            this.txtMoneyBegin.TabIndex = 21;
            // 
            // labelMoneyEnd
            // 
            this.labelMoneyEnd.AutoSize = true;
            this.labelMoneyEnd.Location = new System.Drawing.Point(223, 182);
            this.labelMoneyEnd.Name = "labelMoneyEnd";
            this.labelMoneyEnd.Size = new System.Drawing.Size(53, 12);
            this.labelMoneyEnd.TabIndex = 22;
            this.labelMoneyEnd.Text = "到";
            // 
            // txtMoneyEnd
            // 
            this.txtMoneyEnd.Location = new System.Drawing.Point(286, 176);
            this.txtMoneyEnd.Name = "txtMoneyEnd";
            this.txtMoneyEnd.Size = new System.Drawing.Size(100, 21);
            this.txtMoneyEnd.TabIndex = 23;
            // 
            // labelDraneraID_Company_CompanyName
            // 
            this.labelDraneraID_Company_CompanyName.AutoSize = true;
            this.labelDraneraID_Company_CompanyName.Location = new System.Drawing.Point(6, 216);
            this.labelDraneraID_Company_CompanyName.Name = "labelDraneraID_Company_CompanyName";
            this.labelDraneraID_Company_CompanyName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Company_CompanyName.TabIndex = 25;
            this.labelDraneraID_Company_CompanyName.Text = "供应商";
            // 
            // txtDraneraID_Company_CompanyName
            // 
            this.txtDraneraID_Company_CompanyName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Company_CompanyName.Name = "txtDraneraID_Company_CompanyName";
            this.txtDraneraID_Company_CompanyName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Company_CompanyName.TabIndex = 26;
            this.txtDraneraID_Company_CompanyName.Visible = false;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(72, 210);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(100, 21);
            this.txtCompanyName.TabIndex = 27;
            // 
            // pictureBoxDraneraID_Company_CompanyName
            // 
            this.pictureBoxDraneraID_Company_CompanyName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Company_CompanyName.Location = new System.Drawing.Point(180, 210);
            this.pictureBoxDraneraID_Company_CompanyName.Name = "pictureBoxDraneraID_Company_CompanyName";
            this.pictureBoxDraneraID_Company_CompanyName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Company_CompanyName.TabIndex = 28;
            this.pictureBoxDraneraID_Company_CompanyName.TabStop = false;
            this.pictureBoxDraneraID_Company_CompanyName.Click += new System.EventHandler(this.pictureBoxDraneraID_Company_CompanyName_Click);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(223, 216);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(53, 12);
            this.labelRemark.TabIndex = 30;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(286, 210);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 31;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 244);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchVaccineBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 404);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchVaccineBuy";
            this.Text = "疫苗采购";
            this.Load += new System.EventHandler(this.SearchVaccineBuy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Vaccine_VaccineName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Company_CompanyName)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelDraneraID_Vaccine_VaccineName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Vaccine_VaccineName;
        private System.Windows.Forms.TextBox txtVaccineName;
        private System.Windows.Forms.TextBox txtDraneraID_Vaccine_VaccineName;
        private System.Windows.Forms.Label labelBuyTime;
        private System.Windows.Forms.DateTimePicker dTPBuyTimeBegin;
        private System.Windows.Forms.Label labelBuyTimeEnd;
        private System.Windows.Forms.DateTimePicker dTPBuyTimeEnd;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmountBegin;
        private System.Windows.Forms.Label labelAmountEnd;
        private System.Windows.Forms.TextBox txtAmountEnd;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.TextBox txtPriceBegin;
        private System.Windows.Forms.Label labelPriceEnd;
        private System.Windows.Forms.TextBox txtPriceEnd;
        private System.Windows.Forms.Label labelMoney;
        private System.Windows.Forms.TextBox txtMoneyBegin;
        private System.Windows.Forms.Label labelMoneyEnd;
        private System.Windows.Forms.TextBox txtMoneyEnd;
        private System.Windows.Forms.Label labelDraneraID_Company_CompanyName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Company_CompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.TextBox txtDraneraID_Company_CompanyName;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
