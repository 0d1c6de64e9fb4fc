namespace PigFarm2
{
    partial class EditPiggyChange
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditPiggyChange));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPriceType = new System.Windows.Forms.ComboBox();
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.labelChangeTime = new System.Windows.Forms.Label();
            this.dTPChangeTime = new System.Windows.Forms.DateTimePicker();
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
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.labelDraneraID_Company_CompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Company_CompanyName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Company_CompanyName = new System.Windows.Forms.PictureBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Company_CompanyName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbPriceType);
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            this.groupBox1.Controls.Add(this.labelChangeTime);
            this.groupBox1.Controls.Add(this.dTPChangeTime);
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
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.labelWeight);
            this.groupBox1.Controls.Add(this.txtWeight);
            this.groupBox1.Controls.Add(this.labelPrice);
            this.groupBox1.Controls.Add(this.txtPrice);
            this.groupBox1.Controls.Add(this.labelDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.txtCompanyName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Company_CompanyName);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "哺乳仔猪变动管理";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 245);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 36;
            this.label1.Text = "计价方式";
            // 
            // cmbPriceType
            // 
            this.cmbPriceType.FormattingEnabled = true;
            this.cmbPriceType.Location = new System.Drawing.Point(72, 242);
            this.cmbPriceType.Name = "cmbPriceType";
            this.cmbPriceType.Size = new System.Drawing.Size(121, 20);
            this.cmbPriceType.TabIndex = 37;
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(223, 77);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(53, 12);
            this.labelPigStyID.TabIndex = 33;
            this.labelPigStyID.Text = "分娩舍号";
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtPigStyNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtPigStyNumber.Location = new System.Drawing.Point(286, 71);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 34;
            this.txtPigStyNumber.Leave += new System.EventHandler(this.txtPigStyNumber_Leave);
            this.txtPigStyNumber.Enter += new System.EventHandler(this.txtPigStyNumber_Enter);
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPigStyID.Image")));
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(392, 68);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 35;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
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
            // dTPChangeTime
            // 
            this.dTPChangeTime.CustomFormat = "yyyy-MM-dd";
            this.dTPChangeTime.Location = new System.Drawing.Point(72, 40);
            this.dTPChangeTime.Name = "dTPChangeTime";
            this.dTPChangeTime.Size = new System.Drawing.Size(110, 21);
            this.dTPChangeTime.TabIndex = 2;
            // 
            // labelChangeTypeID
            // 
            this.labelChangeTypeID.AutoSize = true;
            this.labelChangeTypeID.Location = new System.Drawing.Point(223, 46);
            this.labelChangeTypeID.Name = "labelChangeTypeID";
            this.labelChangeTypeID.Size = new System.Drawing.Size(53, 12);
            this.labelChangeTypeID.TabIndex = 3;
            this.labelChangeTypeID.Text = "变动类型";
            // 
            // cbChangeType
            // 
            this.cbChangeType.FormattingEnabled = true;
            this.cbChangeType.Location = new System.Drawing.Point(286, 40);
            this.cbChangeType.Name = "cbChangeType";
            this.cbChangeType.Size = new System.Drawing.Size(121, 20);
            this.cbChangeType.TabIndex = 4;
            // 
            // labelChangeReason
            // 
            this.labelChangeReason.AutoSize = true;
            this.labelChangeReason.Location = new System.Drawing.Point(6, 80);
            this.labelChangeReason.Name = "labelChangeReason";
            this.labelChangeReason.Size = new System.Drawing.Size(53, 12);
            this.labelChangeReason.TabIndex = 6;
            this.labelChangeReason.Text = "变动原因";
            // 
            // txtChangeReason
            // 
            this.txtChangeReason.Location = new System.Drawing.Point(72, 74);
            this.txtChangeReason.Name = "txtChangeReason";
            this.txtChangeReason.Size = new System.Drawing.Size(100, 21);
            this.txtChangeReason.TabIndex = 7;
            // 
            // labelSowEarNumber
            // 
            this.labelSowEarNumber.AutoSize = true;
            this.labelSowEarNumber.Location = new System.Drawing.Point(6, 113);
            this.labelSowEarNumber.Name = "labelSowEarNumber";
            this.labelSowEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelSowEarNumber.TabIndex = 9;
            this.labelSowEarNumber.Text = "母猪耳号";
            // 
            // txtSowEarNumber
            // 
            this.txtSowEarNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtSowEarNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtSowEarNumber.Location = new System.Drawing.Point(72, 110);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtSowEarNumber.TabIndex = 10;
            this.txtSowEarNumber.Leave += new System.EventHandler(this.txtSowEarNumber_Leave);
            this.txtSowEarNumber.Enter += new System.EventHandler(this.txtSowEarNumber_Enter);
            // 
            // pictureBoxSowEarNumber
            // 
            this.pictureBoxSowEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSowEarNumber.Image")));
            this.pictureBoxSowEarNumber.Location = new System.Drawing.Point(178, 107);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 11;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new System.EventHandler(this.pictureBoxSowEarNumber_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(221, 110);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelEarNumber.TabIndex = 13;
            this.labelEarNumber.Text = "仔猪耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtEarNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtEarNumber.Location = new System.Drawing.Point(286, 110);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 14;
            this.txtEarNumber.TextChanged += new System.EventHandler(this.txtEarNumber_TextChanged);
            this.txtEarNumber.Leave += new System.EventHandler(this.txtEarNumber_Leave);
            this.txtEarNumber.Enter += new System.EventHandler(this.txtEarNumber_Enter);
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEarNumber.Image")));
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(392, 107);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 15;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 147);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(29, 12);
            this.labelAmount.TabIndex = 17;
            this.labelAmount.Text = "数量";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(72, 144);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 18;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(223, 148);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(29, 12);
            this.labelWeight.TabIndex = 20;
            this.labelWeight.Text = "重量";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(286, 144);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(100, 21);
            this.txtWeight.TabIndex = 21;
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(6, 182);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(29, 12);
            this.labelPrice.TabIndex = 23;
            this.labelPrice.Text = "单价";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(72, 179);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(100, 21);
            this.txtPrice.TabIndex = 24;
            // 
            // labelDraneraID_Company_CompanyName
            // 
            this.labelDraneraID_Company_CompanyName.AutoSize = true;
            this.labelDraneraID_Company_CompanyName.Location = new System.Drawing.Point(6, 215);
            this.labelDraneraID_Company_CompanyName.Name = "labelDraneraID_Company_CompanyName";
            this.labelDraneraID_Company_CompanyName.Size = new System.Drawing.Size(29, 12);
            this.labelDraneraID_Company_CompanyName.TabIndex = 26;
            this.labelDraneraID_Company_CompanyName.Text = "客户";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(72, 209);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(100, 21);
            this.txtCompanyName.TabIndex = 28;
            // 
            // txtDraneraID_Company_CompanyName
            // 
            this.txtDraneraID_Company_CompanyName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Company_CompanyName.Name = "txtDraneraID_Company_CompanyName";
            this.txtDraneraID_Company_CompanyName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Company_CompanyName.TabIndex = 27;
            this.txtDraneraID_Company_CompanyName.Visible = false;
            // 
            // pictureBoxDraneraID_Company_CompanyName
            // 
            this.pictureBoxDraneraID_Company_CompanyName.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDraneraID_Company_CompanyName.Image")));
            this.pictureBoxDraneraID_Company_CompanyName.Location = new System.Drawing.Point(180, 209);
            this.pictureBoxDraneraID_Company_CompanyName.Name = "pictureBoxDraneraID_Company_CompanyName";
            this.pictureBoxDraneraID_Company_CompanyName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Company_CompanyName.TabIndex = 29;
            this.pictureBoxDraneraID_Company_CompanyName.TabStop = false;
            this.pictureBoxDraneraID_Company_CompanyName.Click += new System.EventHandler(this.pictureBoxDraneraID_Company_CompanyName_Click);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(223, 182);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 31;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(286, 176);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 32;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 210);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(63, 338);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 36;
            this.txtPigStyID.Visible = false;
            // 
            // EditPiggyChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 370);
            this.Controls.Add(this.txtPigStyID);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditPiggyChange";
            this.Text = "哺乳仔猪变动";
            this.Load += new System.EventHandler(this.EditPiggyChange_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Company_CompanyName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelChangeTime;
        private System.Windows.Forms.DateTimePicker dTPChangeTime;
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
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label labelDraneraID_Company_CompanyName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Company_CompanyName;
        private System.Windows.Forms.TextBox txtDraneraID_Company_CompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPriceType;
    }
}
