namespace PigFarm2
{
    partial class SearchPiggyChange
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
            this.labelChangeTime = new System.Windows.Forms.Label();
            this.dTPChangeTimeBegin = new System.Windows.Forms.DateTimePicker();
            this.labelChangeTimeEnd = new System.Windows.Forms.Label();
            this.dTPChangeTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.labelChangeTypeID = new System.Windows.Forms.Label();
            this.cbChangeType = new System.Windows.Forms.ComboBox();
            this.labelChangeReason = new System.Windows.Forms.Label();
            this.txtChangeReason = new System.Windows.Forms.TextBox();
            this.labelSowEarNumber = new System.Windows.Forms.Label();
            this.txtSowEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxSowEarNumber = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).BeginInit();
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
            this.groupBox1.Controls.Add(this.labelChangeTypeID);
            this.groupBox1.Controls.Add(this.cbChangeType);
            this.groupBox1.Controls.Add(this.labelChangeReason);
            this.groupBox1.Controls.Add(this.txtChangeReason);
            this.groupBox1.Controls.Add(this.labelSowEarNumber);
            this.groupBox1.Controls.Add(this.txtSowEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxSowEarNumber);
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
            this.groupBox1.Text = "哺乳仔猪变动查找";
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
            // labelChangeTypeID
            // 
            this.labelChangeTypeID.AutoSize = true;
            this.labelChangeTypeID.Location = new System.Drawing.Point(6, 80);
            this.labelChangeTypeID.Name = "labelChangeTypeID";
            this.labelChangeTypeID.Size = new System.Drawing.Size(53, 12);
            this.labelChangeTypeID.TabIndex = 5;
            this.labelChangeTypeID.Text = "变动类型";
            // 
            // cbChangeType
            // 
            this.cbChangeType.FormattingEnabled = true;
            this.cbChangeType.Location = new System.Drawing.Point(72, 74);
            this.cbChangeType.Name = "cbChangeType";
            this.cbChangeType.Size = new System.Drawing.Size(121, 20);
            this.cbChangeType.TabIndex = 6;
            // 
            // labelChangeReason
            // 
            this.labelChangeReason.AutoSize = true;
            this.labelChangeReason.Location = new System.Drawing.Point(223, 80);
            this.labelChangeReason.Name = "labelChangeReason";
            this.labelChangeReason.Size = new System.Drawing.Size(53, 12);
            this.labelChangeReason.TabIndex = 8;
            this.labelChangeReason.Text = "变动原因";
            // 
            // txtChangeReason
            // 
            this.txtChangeReason.Location = new System.Drawing.Point(286, 74);
            this.txtChangeReason.Name = "txtChangeReason";
            this.txtChangeReason.Size = new System.Drawing.Size(100, 21);
            this.txtChangeReason.TabIndex = 9;
            // 
            // labelSowEarNumber
            // 
            this.labelSowEarNumber.AutoSize = true;
            this.labelSowEarNumber.Location = new System.Drawing.Point(6, 114);
            this.labelSowEarNumber.Name = "labelSowEarNumber";
            this.labelSowEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelSowEarNumber.TabIndex = 11;
            this.labelSowEarNumber.Text = "母猪耳号";
            // 
            // txtSowEarNumber
            // 
            this.txtSowEarNumber.Location = new System.Drawing.Point(72, 108);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtSowEarNumber.TabIndex = 12;
            // 
            // pictureBoxSowEarNumber
            // 
            this.pictureBoxSowEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxSowEarNumber.Location = new System.Drawing.Point(180, 108);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 13;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new System.EventHandler(this.pictureBoxSowEarNumber_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(223, 114);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelEarNumber.TabIndex = 15;
            this.labelEarNumber.Text = "仔猪耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(286, 108);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 16;
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(394, 108);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 17;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 148);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(29, 12);
            this.labelAmount.TabIndex = 19;
            this.labelAmount.Text = "数量";
            // 
            // txtAmountBegin
            // 
            this.txtAmountBegin.Location = new System.Drawing.Point(72, 142);
            this.txtAmountBegin.Name = "txtAmountBegin";
            this.txtAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtAmountBegin.TabIndex = 20;
            // 
            // labelAmountEnd
            // 
            this.labelAmountEnd.AutoSize = true;
            this.labelAmountEnd.Location = new System.Drawing.Point(223, 148);
            this.labelAmountEnd.Name = "labelAmountEnd";
            this.labelAmountEnd.Size = new System.Drawing.Size(17, 12);
            this.labelAmountEnd.TabIndex = 21;
            this.labelAmountEnd.Text = "到";
            // 
            // txtAmountEnd
            // 
            this.txtAmountEnd.Location = new System.Drawing.Point(286, 142);
            this.txtAmountEnd.Name = "txtAmountEnd";
            this.txtAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtAmountEnd.TabIndex = 22;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(6, 182);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(29, 12);
            this.labelWeight.TabIndex = 24;
            this.labelWeight.Text = "重量";
            // 
            // txtWeightBegin
            // 
            this.txtWeightBegin.Location = new System.Drawing.Point(72, 176);
            this.txtWeightBegin.Name = "txtWeightBegin";
            this.txtWeightBegin.Size = new System.Drawing.Size(100, 21);
            this.txtWeightBegin.TabIndex = 25;
            // 
            // labelWeightEnd
            // 
            this.labelWeightEnd.AutoSize = true;
            this.labelWeightEnd.Location = new System.Drawing.Point(223, 182);
            this.labelWeightEnd.Name = "labelWeightEnd";
            this.labelWeightEnd.Size = new System.Drawing.Size(17, 12);
            this.labelWeightEnd.TabIndex = 26;
            this.labelWeightEnd.Text = "到";
            // 
            // txtWeightEnd
            // 
            this.txtWeightEnd.Location = new System.Drawing.Point(286, 176);
            this.txtWeightEnd.Name = "txtWeightEnd";
            this.txtWeightEnd.Size = new System.Drawing.Size(100, 21);
            this.txtWeightEnd.TabIndex = 27;
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(6, 216);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(29, 12);
            this.labelPrice.TabIndex = 29;
            this.labelPrice.Text = "单价";
            // 
            // txtPriceBegin
            // 
            this.txtPriceBegin.Location = new System.Drawing.Point(72, 210);
            this.txtPriceBegin.Name = "txtPriceBegin";
            this.txtPriceBegin.Size = new System.Drawing.Size(100, 21);
            this.txtPriceBegin.TabIndex = 30;
            // 
            // labelPriceEnd
            // 
            this.labelPriceEnd.AutoSize = true;
            this.labelPriceEnd.Location = new System.Drawing.Point(223, 216);
            this.labelPriceEnd.Name = "labelPriceEnd";
            this.labelPriceEnd.Size = new System.Drawing.Size(17, 12);
            this.labelPriceEnd.TabIndex = 31;
            this.labelPriceEnd.Text = "到";
            // 
            // txtPriceEnd
            // 
            this.txtPriceEnd.Location = new System.Drawing.Point(286, 210);
            this.txtPriceEnd.Name = "txtPriceEnd";
            this.txtPriceEnd.Size = new System.Drawing.Size(100, 21);
            this.txtPriceEnd.TabIndex = 32;
            // 
            // labelDraneraID_Company_CompanyName
            // 
            this.labelDraneraID_Company_CompanyName.AutoSize = true;
            this.labelDraneraID_Company_CompanyName.Location = new System.Drawing.Point(6, 250);
            this.labelDraneraID_Company_CompanyName.Name = "labelDraneraID_Company_CompanyName";
            this.labelDraneraID_Company_CompanyName.Size = new System.Drawing.Size(29, 12);
            this.labelDraneraID_Company_CompanyName.TabIndex = 34;
            this.labelDraneraID_Company_CompanyName.Text = "客户";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(72, 244);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(100, 21);
            this.txtCompanyName.TabIndex = 36;
            // 
            // txtDraneraID_Company_CompanyName
            // 
            this.txtDraneraID_Company_CompanyName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Company_CompanyName.Name = "txtDraneraID_Company_CompanyName";
            this.txtDraneraID_Company_CompanyName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Company_CompanyName.TabIndex = 35;
            this.txtDraneraID_Company_CompanyName.Visible = false;
            // 
            // pictureBoxDraneraID_Company_CompanyName
            // 
            this.pictureBoxDraneraID_Company_CompanyName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Company_CompanyName.Location = new System.Drawing.Point(180, 244);
            this.pictureBoxDraneraID_Company_CompanyName.Name = "pictureBoxDraneraID_Company_CompanyName";
            this.pictureBoxDraneraID_Company_CompanyName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Company_CompanyName.TabIndex = 37;
            this.pictureBoxDraneraID_Company_CompanyName.TabStop = false;
            this.pictureBoxDraneraID_Company_CompanyName.Click += new System.EventHandler(this.pictureBoxDraneraID_Company_CompanyName_Click);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(223, 250);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 39;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(286, 244);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 40;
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
            // SearchPiggyChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 438);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchPiggyChange";
            this.Text = "哺乳仔猪变动";
            this.Load += new System.EventHandler(this.SearchPiggyChange_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Company_CompanyName)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelChangeTime;
        private System.Windows.Forms.DateTimePicker dTPChangeTimeBegin;
        private System.Windows.Forms.Label labelChangeTimeEnd;
        private System.Windows.Forms.DateTimePicker dTPChangeTimeEnd;
        private System.Windows.Forms.Label labelChangeTypeID;
        private System.Windows.Forms.ComboBox cbChangeType;
        private System.Windows.Forms.Label labelChangeReason;
        private System.Windows.Forms.TextBox txtChangeReason;
        private System.Windows.Forms.Label labelSowEarNumber;
        private System.Windows.Forms.TextBox txtSowEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxSowEarNumber;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmountBegin;
        private System.Windows.Forms.Label labelAmountEnd;
        private System.Windows.Forms.TextBox txtAmountEnd;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.TextBox txtWeightBegin;
        private System.Windows.Forms.Label labelWeightEnd;
        private System.Windows.Forms.TextBox txtWeightEnd;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.TextBox txtPriceBegin;
        private System.Windows.Forms.Label labelPriceEnd;
        private System.Windows.Forms.TextBox txtPriceEnd;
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
