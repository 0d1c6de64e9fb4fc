namespace PigFarm2
{
    partial class SearchPigSaleDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchPigSaleDetail));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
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
            this.labelDraneraCodd_PriceType = new System.Windows.Forms.Label();
            this.cbDraneraCodd_PriceType = new System.Windows.Forms.ComboBox();
            this.labelMoney = new System.Windows.Forms.Label();
            this.txtMoneyBegin = new System.Windows.Forms.TextBox();
            this.labelMoneyEnd = new System.Windows.Forms.Label();
            this.txtMoneyEnd = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            this.groupBox1.SuspendLayout();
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
            this.groupBox1.Controls.Add(this.labelDraneraCodd_PriceType);
            this.groupBox1.Controls.Add(this.cbDraneraCodd_PriceType);
            this.groupBox1.Controls.Add(this.labelMoney);
            this.groupBox1.Controls.Add(this.txtMoneyBegin);
            this.groupBox1.Controls.Add(this.labelMoneyEnd);
            this.groupBox1.Controls.Add(this.txtMoneyEnd);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 388);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "销售明细查找";
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(6, 46);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(53, 12);
            this.labelPigStyID.TabIndex = 1;
            this.labelPigStyID.Text = "猪舍";
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 2;
            this.txtPigStyID.Visible = false;
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.Location = new System.Drawing.Point(72, 40);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 3;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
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
            this.labelSowEarNumber.TabIndex = 6;
            this.labelSowEarNumber.Text = "带仔母猪";
            // 
            // txtSowEarNumber
            // 
            this.txtSowEarNumber.Location = new System.Drawing.Point(286, 40);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtSowEarNumber.TabIndex = 7;
            // 
            // pictureBoxSowEarNumber
            // 
            this.pictureBoxSowEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBoxSowEarNumber.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 8;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new System.EventHandler(this.pictureBoxSowEarNumber_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(6, 80);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelEarNumber.TabIndex = 10;
            this.labelEarNumber.Text = "耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(72, 74);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 11;
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 12;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 114);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 14;
            this.labelAmount.Text = "数量";
            // 
            // txtAmountBegin
            // 
            this.txtAmountBegin.Location = new System.Drawing.Point(72, 108);
            this.txtAmountBegin.Name = "txtAmount";
            this.txtAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtAmountBegin.TabIndex = 15;
            // 
            // labelAmountEnd
            // 
            this.labelAmountEnd.AutoSize = true;
            this.labelAmountEnd.Location = new System.Drawing.Point(223, 114);
            this.labelAmountEnd.Name = "labelAmountEnd";
            this.labelAmountEnd.Size = new System.Drawing.Size(53, 12);
            this.labelAmountEnd.TabIndex = 16;
            this.labelAmountEnd.Text = "到";
            // 
            // txtAmountEnd
            // 
            this.txtAmountEnd.Location = new System.Drawing.Point(286, 108);
            this.txtAmountEnd.Name = "txtAmountEnd";
            this.txtAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtAmountEnd.TabIndex = 17;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(6, 148);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(53, 12);
            this.labelWeight.TabIndex = 19;
            this.labelWeight.Text = "重量";
            // 
            // txtWeightBegin
            // 
            this.txtWeightBegin.Location = new System.Drawing.Point(72, 142);
            this.txtWeightBegin.Name = "txtWeight";
            this.txtWeightBegin.Size = new System.Drawing.Size(100, 21);
            this.txtWeightBegin.TabIndex = 20;
            // 
            // labelWeightEnd
            // 
            this.labelWeightEnd.AutoSize = true;
            this.labelWeightEnd.Location = new System.Drawing.Point(223, 148);
            this.labelWeightEnd.Name = "labelWeightEnd";
            this.labelWeightEnd.Size = new System.Drawing.Size(53, 12);
            this.labelWeightEnd.TabIndex = 21;
            this.labelWeightEnd.Text = "到";
            // 
            // txtWeightEnd
            // 
            this.txtWeightEnd.Location = new System.Drawing.Point(286, 142);
            this.txtWeightEnd.Name = "txtWeightEnd";
            this.txtWeightEnd.Size = new System.Drawing.Size(100, 21);
            this.txtWeightEnd.TabIndex = 22;
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(6, 182);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(53, 12);
            this.labelPrice.TabIndex = 24;
            this.labelPrice.Text = "单价";
            // 
            // txtPriceBegin
            // 
            this.txtPriceBegin.Location = new System.Drawing.Point(72, 176);
            this.txtPriceBegin.Name = "txtPrice";
            this.txtPriceBegin.Size = new System.Drawing.Size(100, 21);
            this.txtPriceBegin.TabIndex = 25;
            // 
            // labelPriceEnd
            // 
            this.labelPriceEnd.AutoSize = true;
            this.labelPriceEnd.Location = new System.Drawing.Point(223, 182);
            this.labelPriceEnd.Name = "labelPriceEnd";
            this.labelPriceEnd.Size = new System.Drawing.Size(53, 12);
            this.labelPriceEnd.TabIndex = 26;
            this.labelPriceEnd.Text = "到";
            // 
            // txtPriceEnd
            // 
            this.txtPriceEnd.Location = new System.Drawing.Point(286, 176);
            this.txtPriceEnd.Name = "txtPriceEnd";
            this.txtPriceEnd.Size = new System.Drawing.Size(100, 21);
            this.txtPriceEnd.TabIndex = 27;
            // 
            // labelDraneraCodd_PriceType
            // 
            this.labelDraneraCodd_PriceType.AutoSize = true;
            this.labelDraneraCodd_PriceType.Location = new System.Drawing.Point(6, 216);
            this.labelDraneraCodd_PriceType.Name = "labelDraneraCodd_PriceType";
            this.labelDraneraCodd_PriceType.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodd_PriceType.TabIndex = 29;
            this.labelDraneraCodd_PriceType.Text = "计价方式";
            // 
            // cbDraneraCodd_PriceType
            // 
            this.cbDraneraCodd_PriceType.FormattingEnabled = true;
            this.cbDraneraCodd_PriceType.Location = new System.Drawing.Point(72, 210);
            this.cbDraneraCodd_PriceType.Name = "cbPigType";
            this.cbDraneraCodd_PriceType.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodd_PriceType.TabIndex = 30;
            // 
            // labelMoney
            // 
            this.labelMoney.AutoSize = true;
            this.labelMoney.Location = new System.Drawing.Point(6, 250);
            this.labelMoney.Name = "labelMoney";
            this.labelMoney.Size = new System.Drawing.Size(53, 12);
            this.labelMoney.TabIndex = 32;
            this.labelMoney.Text = "金额";
            // 
            // txtMoneyBegin
            // 
            this.txtMoneyBegin.Location = new System.Drawing.Point(72, 244);
            this.txtMoneyBegin.Name = "txtMoney";
            this.txtMoneyBegin.Size = new System.Drawing.Size(100, 21);
            this.txtMoneyBegin.TabIndex = 33;
            // 
            // labelMoneyEnd
            // 
            this.labelMoneyEnd.AutoSize = true;
            this.labelMoneyEnd.Location = new System.Drawing.Point(223, 250);
            this.labelMoneyEnd.Name = "labelMoneyEnd";
            this.labelMoneyEnd.Size = new System.Drawing.Size(53, 12);
            this.labelMoneyEnd.TabIndex = 34;
            this.labelMoneyEnd.Text = "到";
            // 
            // txtMoneyEnd
            // 
            this.txtMoneyEnd.Location = new System.Drawing.Point(286, 244);
            this.txtMoneyEnd.Name = "txtMoneyEnd";
            this.txtMoneyEnd.Size = new System.Drawing.Size(100, 21);
            this.txtMoneyEnd.TabIndex = 35;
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
            // SearchPigSaleDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 438);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchPigSaleDetail";
            this.Text = "销售明细";
            this.Load += new System.EventHandler(this.SearchPigSaleDetail_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.TextBox txtPigStyIDBegin;
        private System.Windows.Forms.Label labelPigStyIDEnd;
        private System.Windows.Forms.TextBox txtPigStyIDEnd;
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
        private System.Windows.Forms.Label labelDraneraCodd_PriceType;
        private System.Windows.Forms.ComboBox cbDraneraCodd_PriceType;
        private System.Windows.Forms.Label labelMoney;
        private System.Windows.Forms.TextBox txtMoneyBegin;
        private System.Windows.Forms.Label labelMoneyEnd;
        private System.Windows.Forms.TextBox txtMoneyEnd;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
