namespace PigFarm2
{
    partial class EditPigSaleDetail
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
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
            this.labelDraneraCodd_PriceType = new System.Windows.Forms.Label();
            this.cmbPriceType = new System.Windows.Forms.ComboBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.labelMoney = new System.Windows.Forms.Label();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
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
            this.groupBox1.Controls.Add(this.labelDraneraCodd_PriceType);
            this.groupBox1.Controls.Add(this.cmbPriceType);
            this.groupBox1.Controls.Add(this.labelPrice);
            this.groupBox1.Controls.Add(this.txtPrice);
            this.groupBox1.Controls.Add(this.labelMoney);
            this.groupBox1.Controls.Add(this.txtMoney);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 220);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "销售明细";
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
            this.txtPigStyNumber.Location = new System.Drawing.Point(72, 40);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.ReadOnly = true;
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 2;
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 3;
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
            // labelSowEarNumber
            // 
            this.labelSowEarNumber.AutoSize = true;
            this.labelSowEarNumber.Location = new System.Drawing.Point(223, 46);
            this.labelSowEarNumber.Name = "labelSowEarNumber";
            this.labelSowEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelSowEarNumber.TabIndex = 5;
            this.labelSowEarNumber.Text = "带仔母猪";
            // 
            // txtSowEarNumber
            // 
            this.txtSowEarNumber.Location = new System.Drawing.Point(286, 40);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtSowEarNumber.TabIndex = 6;
            // 
            // pictureBoxSowEarNumber
            // 
            this.pictureBoxSowEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxSowEarNumber.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 7;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new System.EventHandler(this.pictureBoxSowEarNumber_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(6, 80);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(29, 12);
            this.labelEarNumber.TabIndex = 8;
            this.labelEarNumber.Text = "耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(72, 74);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 9;
            this.txtEarNumber.TextChanged += new System.EventHandler(this.txtEarNumber_TextChanged);
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 10;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(223, 80);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(29, 12);
            this.labelAmount.TabIndex = 11;
            this.labelAmount.Text = "数量";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(286, 74);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 12;
            this.txtAmount.TextChanged += new System.EventHandler(this.autoMoney);
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(6, 114);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(29, 12);
            this.labelWeight.TabIndex = 13;
            this.labelWeight.Text = "重量";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(72, 108);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(100, 21);
            this.txtWeight.TabIndex = 14;
            this.txtWeight.TextChanged += new System.EventHandler(this.autoMoney);
            // 
            // labelDraneraCodd_PriceType
            // 
            this.labelDraneraCodd_PriceType.AutoSize = true;
            this.labelDraneraCodd_PriceType.Location = new System.Drawing.Point(223, 114);
            this.labelDraneraCodd_PriceType.Name = "labelDraneraCodd_PriceType";
            this.labelDraneraCodd_PriceType.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodd_PriceType.TabIndex = 15;
            this.labelDraneraCodd_PriceType.Text = "计价方式";
            // 
            // cmbPriceType
            // 
            this.cmbPriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceType.FormattingEnabled = true;
            this.cmbPriceType.Location = new System.Drawing.Point(286, 108);
            this.cmbPriceType.Name = "cmbPriceType";
            this.cmbPriceType.Size = new System.Drawing.Size(100, 20);
            this.cmbPriceType.TabIndex = 16;
            this.cmbPriceType.SelectedIndexChanged += new System.EventHandler(this.autoMoney);
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(6, 148);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(29, 12);
            this.labelPrice.TabIndex = 17;
            this.labelPrice.Text = "单价";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(72, 142);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(100, 21);
            this.txtPrice.TabIndex = 18;
            this.txtPrice.TextChanged += new System.EventHandler(this.autoMoney);
            // 
            // labelMoney
            // 
            this.labelMoney.AutoSize = true;
            this.labelMoney.Location = new System.Drawing.Point(223, 148);
            this.labelMoney.Name = "labelMoney";
            this.labelMoney.Size = new System.Drawing.Size(29, 12);
            this.labelMoney.TabIndex = 19;
            this.labelMoney.Text = "金额";
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(286, 142);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(100, 21);
            this.txtMoney.TabIndex = 20;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 176);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 21;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditPigSaleDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 250);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditPigSaleDetail";
            this.Text = "销售明细";
            this.Load += new System.EventHandler(this.EditPigSaleDetail_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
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
        private System.Windows.Forms.Label labelDraneraCodd_PriceType;
        private System.Windows.Forms.ComboBox cmbPriceType;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label labelMoney;
        private System.Windows.Forms.TextBox txtMoney;
        private System.Windows.Forms.Button button1;
    }
}
