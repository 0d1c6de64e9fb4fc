namespace PigFarm2
{
    partial class EditDrugConsume
    {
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
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.labelDraneraID_Drug_DrugName = new System.Windows.Forms.Label();
            this.txtDrugName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Drug_DrugName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Drug_DrugName = new System.Windows.Forms.PictureBox();
            this.labelConsumeTime = new System.Windows.Forms.Label();
            this.dTPConsumeTime = new System.Windows.Forms.DateTimePicker();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxEarNumber = new System.Windows.Forms.PictureBox();
            this.labelPigAmount = new System.Windows.Forms.Label();
            this.txtPigAmount = new System.Windows.Forms.TextBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Drug_DrugName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            this.groupBox1.Controls.Add(this.labelDraneraID_Drug_DrugName);
            this.groupBox1.Controls.Add(this.txtDrugName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Drug_DrugName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Drug_DrugName);
            this.groupBox1.Controls.Add(this.labelConsumeTime);
            this.groupBox1.Controls.Add(this.dTPConsumeTime);
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            this.groupBox1.Controls.Add(this.labelPigAmount);
            this.groupBox1.Controls.Add(this.txtPigAmount);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.labelPrice);
            this.groupBox1.Controls.Add(this.txtPrice);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 286);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "药品消耗管理";
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(6, 46);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(29, 12);
            this.labelPigStyID.TabIndex = 1;
            this.labelPigStyID.Text = "猪舍";
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtPigStyNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtPigStyNumber.Location = new System.Drawing.Point(72, 40);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 3;
            this.txtPigStyNumber.Leave += new System.EventHandler(this.txtPigStyNumber_Leave);
            this.txtPigStyNumber.Enter += new System.EventHandler(this.txtPigStyNumber_Enter);
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 2;
            this.txtPigStyID.Visible = false;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(180, 40);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 4;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // labelDraneraID_Drug_DrugName
            // 
            this.labelDraneraID_Drug_DrugName.AutoSize = true;
            this.labelDraneraID_Drug_DrugName.Location = new System.Drawing.Point(223, 46);
            this.labelDraneraID_Drug_DrugName.Name = "labelDraneraID_Drug_DrugName";
            this.labelDraneraID_Drug_DrugName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Drug_DrugName.TabIndex = 6;
            this.labelDraneraID_Drug_DrugName.Text = "药品名称";
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(286, 40);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.Size = new System.Drawing.Size(100, 21);
            this.txtDrugName.TabIndex = 8;
            this.txtDrugName.TextChanged += new System.EventHandler(this.txtDrugName_TextChanged);
            // 
            // txtDraneraID_Drug_DrugName
            // 
            this.txtDraneraID_Drug_DrugName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Drug_DrugName.Name = "txtDraneraID_Drug_DrugName";
            this.txtDraneraID_Drug_DrugName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Drug_DrugName.TabIndex = 7;
            this.txtDraneraID_Drug_DrugName.Visible = false;
            // 
            // pictureBoxDraneraID_Drug_DrugName
            // 
            this.pictureBoxDraneraID_Drug_DrugName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Drug_DrugName.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxDraneraID_Drug_DrugName.Name = "pictureBoxDraneraID_Drug_DrugName";
            this.pictureBoxDraneraID_Drug_DrugName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Drug_DrugName.TabIndex = 9;
            this.pictureBoxDraneraID_Drug_DrugName.TabStop = false;
            this.pictureBoxDraneraID_Drug_DrugName.Click += new System.EventHandler(this.pictureBoxDraneraID_Drug_DrugName_Click);
            // 
            // labelConsumeTime
            // 
            this.labelConsumeTime.AutoSize = true;
            this.labelConsumeTime.Location = new System.Drawing.Point(6, 80);
            this.labelConsumeTime.Name = "labelConsumeTime";
            this.labelConsumeTime.Size = new System.Drawing.Size(53, 12);
            this.labelConsumeTime.TabIndex = 11;
            this.labelConsumeTime.Text = "消耗时间";
            // 
            // dTPConsumeTime
            // 
            this.dTPConsumeTime.CustomFormat = "yyyy-MM-dd";
            this.dTPConsumeTime.Location = new System.Drawing.Point(72, 74);
            this.dTPConsumeTime.Name = "dTPConsumeTime";
            this.dTPConsumeTime.Size = new System.Drawing.Size(110, 21);
            this.dTPConsumeTime.TabIndex = 12;
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(223, 80);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(29, 12);
            this.labelEarNumber.TabIndex = 13;
            this.labelEarNumber.Text = "耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtEarNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtEarNumber.Location = new System.Drawing.Point(286, 74);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 14;
            this.txtEarNumber.Leave += new System.EventHandler(this.txtEarNumber_Leave);
            this.txtEarNumber.Enter += new System.EventHandler(this.txtEarNumber_Enter);
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(394, 74);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 15;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelPigAmount
            // 
            this.labelPigAmount.AutoSize = true;
            this.labelPigAmount.Location = new System.Drawing.Point(6, 114);
            this.labelPigAmount.Name = "labelPigAmount";
            this.labelPigAmount.Size = new System.Drawing.Size(53, 12);
            this.labelPigAmount.TabIndex = 17;
            this.labelPigAmount.Text = "猪只数量";
            // 
            // txtPigAmount
            // 
            this.txtPigAmount.Location = new System.Drawing.Point(72, 108);
            this.txtPigAmount.Name = "txtPigAmount";
            this.txtPigAmount.Size = new System.Drawing.Size(100, 21);
            this.txtPigAmount.TabIndex = 18;
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(223, 114);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(29, 12);
            this.labelAmount.TabIndex = 20;
            this.labelAmount.Text = "数量";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(286, 108);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 21;
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(6, 148);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(29, 12);
            this.labelPrice.TabIndex = 23;
            this.labelPrice.Text = "价格";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(72, 142);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(100, 21);
            this.txtPrice.TabIndex = 24;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(223, 148);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 26;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(286, 142);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 27;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 176);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditDrugConsume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 336);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditDrugConsume";
            this.Text = "药品消耗";
            this.Load += new System.EventHandler(this.EditDrugConsume_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Drug_DrugName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.Label labelDraneraID_Drug_DrugName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Drug_DrugName;
        private System.Windows.Forms.TextBox txtDraneraID_Drug_DrugName;
        private System.Windows.Forms.TextBox txtDrugName;
        private System.Windows.Forms.Label labelConsumeTime;
        private System.Windows.Forms.DateTimePicker dTPConsumeTime;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;
        private System.Windows.Forms.Label labelPigAmount;
        private System.Windows.Forms.TextBox txtPigAmount;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button button1;
    }
}
