namespace PigFarm2
{
    partial class EditDrugBuy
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDraneraID_Drug_DrugName = new System.Windows.Forms.Label();
            this.txtDrugName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Drug_DrugName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Drug_DrugName = new System.Windows.Forms.PictureBox();
            this.labelBuyTime = new System.Windows.Forms.Label();
            this.dTPBuyTime = new System.Windows.Forms.DateTimePicker();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.labelMoney = new System.Windows.Forms.Label();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.labelDraneraID_Company_CompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Company_CompanyName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Company_CompanyName = new System.Windows.Forms.PictureBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Drug_DrugName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Company_CompanyName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDraneraID_Drug_DrugName);
            this.groupBox1.Controls.Add(this.txtDrugName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Drug_DrugName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Drug_DrugName);
            this.groupBox1.Controls.Add(this.labelBuyTime);
            this.groupBox1.Controls.Add(this.dTPBuyTime);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.labelPrice);
            this.groupBox1.Controls.Add(this.txtPrice);
            this.groupBox1.Controls.Add(this.labelMoney);
            this.groupBox1.Controls.Add(this.txtMoney);
            this.groupBox1.Controls.Add(this.labelDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.txtCompanyName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 252);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "药品采购管理";
            // 
            // labelDraneraID_Drug_DrugName
            // 
            this.labelDraneraID_Drug_DrugName.AutoSize = true;
            this.labelDraneraID_Drug_DrugName.Location = new System.Drawing.Point(6, 46);
            this.labelDraneraID_Drug_DrugName.Name = "labelDraneraID_Drug_DrugName";
            this.labelDraneraID_Drug_DrugName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Drug_DrugName.TabIndex = 1;
            this.labelDraneraID_Drug_DrugName.Text = "药品名称";
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(72, 40);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.Size = new System.Drawing.Size(100, 21);
            this.txtDrugName.TabIndex = 3;
            // 
            // txtDraneraID_Drug_DrugName
            // 
            this.txtDraneraID_Drug_DrugName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Drug_DrugName.Name = "txtDraneraID_Drug_DrugName";
            this.txtDraneraID_Drug_DrugName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Drug_DrugName.TabIndex = 2;
            this.txtDraneraID_Drug_DrugName.Visible = false;
            // 
            // pictureBoxDraneraID_Drug_DrugName
            // 
            this.pictureBoxDraneraID_Drug_DrugName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Drug_DrugName.Location = new System.Drawing.Point(180, 40);
            this.pictureBoxDraneraID_Drug_DrugName.Name = "pictureBoxDraneraID_Drug_DrugName";
            this.pictureBoxDraneraID_Drug_DrugName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Drug_DrugName.TabIndex = 4;
            this.pictureBoxDraneraID_Drug_DrugName.TabStop = false;
            this.pictureBoxDraneraID_Drug_DrugName.Click += new System.EventHandler(this.pictureBoxDraneraID_Drug_DrugName_Click);
            // 
            // labelBuyTime
            // 
            this.labelBuyTime.AutoSize = true;
            this.labelBuyTime.Location = new System.Drawing.Point(223, 46);
            this.labelBuyTime.Name = "labelBuyTime";
            this.labelBuyTime.Size = new System.Drawing.Size(53, 12);
            this.labelBuyTime.TabIndex = 6;
            this.labelBuyTime.Text = "购买日期";
            // 
            // dTPBuyTime
            // 
            this.dTPBuyTime.CustomFormat = "yyyy-MM-dd";
            this.dTPBuyTime.Location = new System.Drawing.Point(286, 40);
            this.dTPBuyTime.Name = "dTPBuyTime";
            this.dTPBuyTime.Size = new System.Drawing.Size(110, 21);
            this.dTPBuyTime.TabIndex = 7;
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 80);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(29, 12);
            this.labelAmount.TabIndex = 8;
            this.labelAmount.Text = "数量";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(72, 74);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 9;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(223, 80);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(29, 12);
            this.labelPrice.TabIndex = 11;
            this.labelPrice.Text = "价格";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(286, 74);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(100, 21);
            this.txtPrice.TabIndex = 12;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // labelMoney
            // 
            this.labelMoney.AutoSize = true;
            this.labelMoney.Location = new System.Drawing.Point(6, 114);
            this.labelMoney.Name = "labelMoney";
            this.labelMoney.Size = new System.Drawing.Size(29, 12);
            this.labelMoney.TabIndex = 14;
            this.labelMoney.Text = "金额";
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(72, 108);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = true;
            this.txtMoney.Size = new System.Drawing.Size(100, 21);
            this.txtMoney.TabIndex = 15;
            // 
            // labelDraneraID_Company_CompanyName
            // 
            this.labelDraneraID_Company_CompanyName.AutoSize = true;
            this.labelDraneraID_Company_CompanyName.Location = new System.Drawing.Point(223, 114);
            this.labelDraneraID_Company_CompanyName.Name = "labelDraneraID_Company_CompanyName";
            this.labelDraneraID_Company_CompanyName.Size = new System.Drawing.Size(41, 12);
            this.labelDraneraID_Company_CompanyName.TabIndex = 17;
            this.labelDraneraID_Company_CompanyName.Text = "供应商";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(286, 108);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(100, 21);
            this.txtCompanyName.TabIndex = 19;
            // 
            // txtDraneraID_Company_CompanyName
            // 
            this.txtDraneraID_Company_CompanyName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Company_CompanyName.Name = "txtDraneraID_Company_CompanyName";
            this.txtDraneraID_Company_CompanyName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Company_CompanyName.TabIndex = 18;
            this.txtDraneraID_Company_CompanyName.Visible = false;
            // 
            // pictureBoxDraneraID_Company_CompanyName
            // 
            this.pictureBoxDraneraID_Company_CompanyName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Company_CompanyName.Location = new System.Drawing.Point(394, 108);
            this.pictureBoxDraneraID_Company_CompanyName.Name = "pictureBoxDraneraID_Company_CompanyName";
            this.pictureBoxDraneraID_Company_CompanyName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Company_CompanyName.TabIndex = 20;
            this.pictureBoxDraneraID_Company_CompanyName.TabStop = false;
            this.pictureBoxDraneraID_Company_CompanyName.Click += new System.EventHandler(this.pictureBoxDraneraID_Company_CompanyName_Click);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(6, 148);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 22;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(72, 142);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 23;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 142);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditDrugBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 302);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditDrugBuy";
            this.Text = "药品采购";
            this.Load += new System.EventHandler(this.EditDrugBuy_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Drug_DrugName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Company_CompanyName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelDraneraID_Drug_DrugName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Drug_DrugName;
        private System.Windows.Forms.TextBox txtDraneraID_Drug_DrugName;
        private System.Windows.Forms.TextBox txtDrugName;
        private System.Windows.Forms.Label labelBuyTime;
        private System.Windows.Forms.DateTimePicker dTPBuyTime;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label labelMoney;
        private System.Windows.Forms.TextBox txtMoney;
        private System.Windows.Forms.Label labelDraneraID_Company_CompanyName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Company_CompanyName;
        private System.Windows.Forms.TextBox txtDraneraID_Company_CompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
