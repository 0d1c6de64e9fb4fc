namespace PigFarm2
{
    partial class EditPigSale
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.labelSaleTime = new System.Windows.Forms.Label();
            this.dTPSaleTime = new System.Windows.Forms.DateTimePicker();
            this.labelDraneraID_Company_CompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Company_CompanyName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Company_CompanyName = new System.Windows.Forms.PictureBox();
            this.labelDiscount = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.labelSaleMoney = new System.Windows.Forms.Label();
            this.txtSaleMoney = new System.Windows.Forms.TextBox();
            this.labelRealMoney = new System.Windows.Forms.Label();
            this.txtRealMoney = new System.Windows.Forms.TextBox();
            this.labelDraneraID_Staff_RealName = new System.Windows.Forms.Label();
            this.txtRealName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Staff_RealName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Staff_RealName = new System.Windows.Forms.PictureBox();
            this.labelSalerPercent = new System.Windows.Forms.Label();
            this.txtSalerPercent = new System.Windows.Forms.TextBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Company_CompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Staff_RealName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.labelSaleTime);
            this.groupBox1.Controls.Add(this.dTPSaleTime);
            this.groupBox1.Controls.Add(this.labelDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.txtCompanyName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.labelDiscount);
            this.groupBox1.Controls.Add(this.txtDiscount);
            this.groupBox1.Controls.Add(this.labelSaleMoney);
            this.groupBox1.Controls.Add(this.txtSaleMoney);
            this.groupBox1.Controls.Add(this.labelRealMoney);
            this.groupBox1.Controls.Add(this.txtRealMoney);
            this.groupBox1.Controls.Add(this.labelDraneraID_Staff_RealName);
            this.groupBox1.Controls.Add(this.txtRealName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Staff_RealName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Staff_RealName);
            this.groupBox1.Controls.Add(this.labelSalerPercent);
            this.groupBox1.Controls.Add(this.txtSalerPercent);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(875, 410);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "销售单管理";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(557, 97);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 34;
            this.button7.Text = "打印销售单";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(724, 244);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(86, 23);
            this.button6.TabIndex = 33;
            this.button6.Text = "母猪资料卡";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(724, 214);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(86, 23);
            this.button5.TabIndex = 32;
            this.button5.Text = "公猪资料卡";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(724, 184);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(86, 23);
            this.button4.TabIndex = 31;
            this.button4.Text = "删除猪只明细";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(724, 154);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(86, 23);
            this.button3.TabIndex = 30;
            this.button3.Text = "编辑猪只明细";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 29;
            this.label1.Text = "销售猪只明细：";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(724, 124);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(86, 23);
            this.button2.TabIndex = 28;
            this.button2.Text = "新增猪只明细";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(8, 122);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(706, 282);
            this.dataGridView1.TabIndex = 27;
            this.dataGridView1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            // 
            // labelSaleTime
            // 
            this.labelSaleTime.AutoSize = true;
            this.labelSaleTime.Location = new System.Drawing.Point(6, 46);
            this.labelSaleTime.Name = "labelSaleTime";
            this.labelSaleTime.Size = new System.Drawing.Size(53, 12);
            this.labelSaleTime.TabIndex = 1;
            this.labelSaleTime.Text = "销售时间";
            // 
            // dTPSaleTime
            // 
            this.dTPSaleTime.CustomFormat = "yyyy-MM-dd";
            this.dTPSaleTime.Location = new System.Drawing.Point(72, 40);
            this.dTPSaleTime.Name = "dTPSaleTime";
            this.dTPSaleTime.Size = new System.Drawing.Size(110, 21);
            this.dTPSaleTime.TabIndex = 2;
            // 
            // labelDraneraID_Company_CompanyName
            // 
            this.labelDraneraID_Company_CompanyName.AutoSize = true;
            this.labelDraneraID_Company_CompanyName.Location = new System.Drawing.Point(223, 46);
            this.labelDraneraID_Company_CompanyName.Name = "labelDraneraID_Company_CompanyName";
            this.labelDraneraID_Company_CompanyName.Size = new System.Drawing.Size(29, 12);
            this.labelDraneraID_Company_CompanyName.TabIndex = 3;
            this.labelDraneraID_Company_CompanyName.Text = "客户";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(286, 40);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(100, 21);
            this.txtCompanyName.TabIndex = 5;
            // 
            // txtDraneraID_Company_CompanyName
            // 
            this.txtDraneraID_Company_CompanyName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Company_CompanyName.Name = "txtDraneraID_Company_CompanyName";
            this.txtDraneraID_Company_CompanyName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Company_CompanyName.TabIndex = 4;
            this.txtDraneraID_Company_CompanyName.Visible = false;
            // 
            // pictureBoxDraneraID_Company_CompanyName
            // 
            this.pictureBoxDraneraID_Company_CompanyName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Company_CompanyName.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxDraneraID_Company_CompanyName.Name = "pictureBoxDraneraID_Company_CompanyName";
            this.pictureBoxDraneraID_Company_CompanyName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Company_CompanyName.TabIndex = 6;
            this.pictureBoxDraneraID_Company_CompanyName.TabStop = false;
            this.pictureBoxDraneraID_Company_CompanyName.Click += new System.EventHandler(this.pictureBoxDraneraID_Company_CompanyName_Click);
            // 
            // labelDiscount
            // 
            this.labelDiscount.AutoSize = true;
            this.labelDiscount.Location = new System.Drawing.Point(444, 49);
            this.labelDiscount.Name = "labelDiscount";
            this.labelDiscount.Size = new System.Drawing.Size(29, 12);
            this.labelDiscount.TabIndex = 8;
            this.labelDiscount.Text = "折扣";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(510, 43);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(100, 21);
            this.txtDiscount.TabIndex = 9;
            this.txtDiscount.Text = "10";
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // labelSaleMoney
            // 
            this.labelSaleMoney.AutoSize = true;
            this.labelSaleMoney.Location = new System.Drawing.Point(661, 49);
            this.labelSaleMoney.Name = "labelSaleMoney";
            this.labelSaleMoney.Size = new System.Drawing.Size(53, 12);
            this.labelSaleMoney.TabIndex = 11;
            this.labelSaleMoney.Text = "应收金额";
            // 
            // txtSaleMoney
            // 
            this.txtSaleMoney.Location = new System.Drawing.Point(724, 43);
            this.txtSaleMoney.Name = "txtSaleMoney";
            this.txtSaleMoney.Size = new System.Drawing.Size(100, 21);
            this.txtSaleMoney.TabIndex = 12;
            // 
            // labelRealMoney
            // 
            this.labelRealMoney.AutoSize = true;
            this.labelRealMoney.Location = new System.Drawing.Point(6, 73);
            this.labelRealMoney.Name = "labelRealMoney";
            this.labelRealMoney.Size = new System.Drawing.Size(53, 12);
            this.labelRealMoney.TabIndex = 14;
            this.labelRealMoney.Text = "实收金额";
            // 
            // txtRealMoney
            // 
            this.txtRealMoney.Location = new System.Drawing.Point(72, 67);
            this.txtRealMoney.Name = "txtRealMoney";
            this.txtRealMoney.Size = new System.Drawing.Size(100, 21);
            this.txtRealMoney.TabIndex = 15;
            // 
            // labelDraneraID_Staff_RealName
            // 
            this.labelDraneraID_Staff_RealName.AutoSize = true;
            this.labelDraneraID_Staff_RealName.Location = new System.Drawing.Point(223, 73);
            this.labelDraneraID_Staff_RealName.Name = "labelDraneraID_Staff_RealName";
            this.labelDraneraID_Staff_RealName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Staff_RealName.TabIndex = 17;
            this.labelDraneraID_Staff_RealName.Text = "销售人员";
            // 
            // txtRealName
            // 
            this.txtRealName.Location = new System.Drawing.Point(286, 67);
            this.txtRealName.Name = "txtRealName";
            this.txtRealName.ReadOnly = true;
            this.txtRealName.Size = new System.Drawing.Size(100, 21);
            this.txtRealName.TabIndex = 19;
            // 
            // txtDraneraID_Staff_RealName
            // 
            this.txtDraneraID_Staff_RealName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Staff_RealName.Name = "txtDraneraID_Staff_RealName";
            this.txtDraneraID_Staff_RealName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Staff_RealName.TabIndex = 18;
            this.txtDraneraID_Staff_RealName.Visible = false;
            // 
            // pictureBoxDraneraID_Staff_RealName
            // 
            this.pictureBoxDraneraID_Staff_RealName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Staff_RealName.Location = new System.Drawing.Point(394, 67);
            this.pictureBoxDraneraID_Staff_RealName.Name = "pictureBoxDraneraID_Staff_RealName";
            this.pictureBoxDraneraID_Staff_RealName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Staff_RealName.TabIndex = 20;
            this.pictureBoxDraneraID_Staff_RealName.TabStop = false;
            this.pictureBoxDraneraID_Staff_RealName.Click += new System.EventHandler(this.pictureBoxDraneraID_Staff_RealName_Click);
            // 
            // labelSalerPercent
            // 
            this.labelSalerPercent.AutoSize = true;
            this.labelSalerPercent.Location = new System.Drawing.Point(444, 76);
            this.labelSalerPercent.Name = "labelSalerPercent";
            this.labelSalerPercent.Size = new System.Drawing.Size(53, 12);
            this.labelSalerPercent.TabIndex = 22;
            this.labelSalerPercent.Text = "业务提成";
            // 
            // txtSalerPercent
            // 
            this.txtSalerPercent.Location = new System.Drawing.Point(510, 70);
            this.txtSalerPercent.Name = "txtSalerPercent";
            this.txtSalerPercent.Size = new System.Drawing.Size(100, 21);
            this.txtSalerPercent.TabIndex = 23;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(661, 76);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 25;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(724, 70);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 26;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(458, 97);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存销售单";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditPigSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 434);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditPigSale";
            this.Text = "销售单";
            this.Load += new System.EventHandler(this.EditPigSale_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Company_CompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Staff_RealName)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelSaleTime;
        private System.Windows.Forms.DateTimePicker dTPSaleTime;
        private System.Windows.Forms.Label labelDraneraID_Company_CompanyName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Company_CompanyName;
        private System.Windows.Forms.TextBox txtDraneraID_Company_CompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label labelDiscount;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label labelSaleMoney;
        private System.Windows.Forms.TextBox txtSaleMoney;
        private System.Windows.Forms.Label labelRealMoney;
        private System.Windows.Forms.TextBox txtRealMoney;
        private System.Windows.Forms.Label labelDraneraID_Staff_RealName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Staff_RealName;
        private System.Windows.Forms.TextBox txtDraneraID_Staff_RealName;
        private System.Windows.Forms.TextBox txtRealName;
        private System.Windows.Forms.Label labelSalerPercent;
        private System.Windows.Forms.TextBox txtSalerPercent;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
    }
}
