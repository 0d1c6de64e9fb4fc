namespace PigFarm2
{
    partial class EditPigAmount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditPigAmount));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbIsPiggy = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.labelInventoryDate = new System.Windows.Forms.Label();
            this.labelMatherEarNumber = new System.Windows.Forms.Label();
            this.txtMatherEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxMatherEarNumber = new System.Windows.Forms.PictureBox();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtInventoryID = new System.Windows.Forms.TextBox();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxEarNumber = new System.Windows.Forms.PictureBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.labelRealAmount = new System.Windows.Forms.Label();
            this.txtRealAmount = new System.Windows.Forms.TextBox();
            this.labelRealWeight = new System.Windows.Forms.Label();
            this.txtRealWeight = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMatherEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbIsPiggy);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            this.groupBox1.Controls.Add(this.labelInventoryDate);
            this.groupBox1.Controls.Add(this.labelMatherEarNumber);
            this.groupBox1.Controls.Add(this.txtMatherEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxMatherEarNumber);
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.groupBox1.Controls.Add(this.txtInventoryID);
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.labelWeight);
            this.groupBox1.Controls.Add(this.txtWeight);
            this.groupBox1.Controls.Add(this.labelRealAmount);
            this.groupBox1.Controls.Add(this.txtRealAmount);
            this.groupBox1.Controls.Add(this.labelRealWeight);
            this.groupBox1.Controls.Add(this.txtRealWeight);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 286);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "猪只盘点管理";
            // 
            // cbIsPiggy
            // 
            this.cbIsPiggy.AutoSize = true;
            this.cbIsPiggy.Location = new System.Drawing.Point(72, 176);
            this.cbIsPiggy.Name = "cbIsPiggy";
            this.cbIsPiggy.Size = new System.Drawing.Size(15, 14);
            this.cbIsPiggy.TabIndex = 28;
            this.cbIsPiggy.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 176);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 27;
            this.label1.Text = "哺乳仔猪";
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
            this.txtPigStyNumber.TabIndex = 3;
            this.txtPigStyNumber.TextChanged += new System.EventHandler(this.txtPigStyNumber_TextChanged);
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
            this.pictureBoxPigStyID.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPigStyID.Image")));
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(180, 40);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 4;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // labelInventoryDate
            // 
            this.labelInventoryDate.AutoSize = true;
            this.labelInventoryDate.Location = new System.Drawing.Point(223, 46);
            this.labelInventoryDate.Name = "labelInventoryDate";
            this.labelInventoryDate.Size = new System.Drawing.Size(53, 12);
            this.labelInventoryDate.TabIndex = 6;
            this.labelInventoryDate.Text = "盘点编号";
            // 
            // labelMatherEarNumber
            // 
            this.labelMatherEarNumber.AutoSize = true;
            this.labelMatherEarNumber.Location = new System.Drawing.Point(6, 80);
            this.labelMatherEarNumber.Name = "labelMatherEarNumber";
            this.labelMatherEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelMatherEarNumber.TabIndex = 8;
            this.labelMatherEarNumber.Text = "带仔母猪";
            // 
            // txtMatherEarNumber
            // 
            this.txtMatherEarNumber.Location = new System.Drawing.Point(72, 74);
            this.txtMatherEarNumber.Name = "txtMatherEarNumber";
            this.txtMatherEarNumber.ReadOnly = true;
            this.txtMatherEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtMatherEarNumber.TabIndex = 9;
            // 
            // pictureBoxMatherEarNumber
            // 
            this.pictureBoxMatherEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMatherEarNumber.Image")));
            this.pictureBoxMatherEarNumber.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxMatherEarNumber.Name = "pictureBoxMatherEarNumber";
            this.pictureBoxMatherEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxMatherEarNumber.TabIndex = 10;
            this.pictureBoxMatherEarNumber.TabStop = false;
            this.pictureBoxMatherEarNumber.Click += new System.EventHandler(this.pictureBoxMatherEarNumber_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(223, 80);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(29, 12);
            this.labelEarNumber.TabIndex = 12;
            this.labelEarNumber.Text = "耳号";
            // 
            // txtInventoryID
            // 
            this.txtInventoryID.Location = new System.Drawing.Point(286, 43);
            this.txtInventoryID.Name = "txtInventoryID";
            this.txtInventoryID.ReadOnly = true;
            this.txtInventoryID.Size = new System.Drawing.Size(100, 21);
            this.txtInventoryID.TabIndex = 13;
            this.txtInventoryID.TextChanged += new System.EventHandler(this.txtEarNumber_TextChanged);
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(286, 71);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 13;
            this.txtEarNumber.TextChanged += new System.EventHandler(this.txtEarNumber_TextChanged);
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEarNumber.Image")));
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(394, 74);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 14;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 114);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 16;
            this.labelAmount.Text = "系统数量";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(72, 108);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 17;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(223, 114);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(53, 12);
            this.labelWeight.TabIndex = 19;
            this.labelWeight.Text = "系统重量";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(286, 108);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.ReadOnly = true;
            this.txtWeight.Size = new System.Drawing.Size(100, 21);
            this.txtWeight.TabIndex = 20;
            // 
            // labelRealAmount
            // 
            this.labelRealAmount.AutoSize = true;
            this.labelRealAmount.Location = new System.Drawing.Point(6, 148);
            this.labelRealAmount.Name = "labelRealAmount";
            this.labelRealAmount.Size = new System.Drawing.Size(53, 12);
            this.labelRealAmount.TabIndex = 22;
            this.labelRealAmount.Text = "实际数量";
            // 
            // txtRealAmount
            // 
            this.txtRealAmount.Location = new System.Drawing.Point(72, 142);
            this.txtRealAmount.Name = "txtRealAmount";
            this.txtRealAmount.Size = new System.Drawing.Size(100, 21);
            this.txtRealAmount.TabIndex = 23;
            // 
            // labelRealWeight
            // 
            this.labelRealWeight.AutoSize = true;
            this.labelRealWeight.Location = new System.Drawing.Point(223, 148);
            this.labelRealWeight.Name = "labelRealWeight";
            this.labelRealWeight.Size = new System.Drawing.Size(53, 12);
            this.labelRealWeight.TabIndex = 25;
            this.labelRealWeight.Text = "实际重量";
            // 
            // txtRealWeight
            // 
            this.txtRealWeight.Location = new System.Drawing.Point(286, 142);
            this.txtRealWeight.Name = "txtRealWeight";
            this.txtRealWeight.Size = new System.Drawing.Size(100, 21);
            this.txtRealWeight.TabIndex = 26;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(311, 222);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditPigAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 336);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditPigAmount";
            this.Text = "猪只盘点";
            this.Load += new System.EventHandler(this.EditPigAmount_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMatherEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.Label labelInventoryDate;
        private System.Windows.Forms.Label labelMatherEarNumber;
        private System.Windows.Forms.TextBox txtMatherEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxMatherEarNumber;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label labelRealAmount;
        private System.Windows.Forms.TextBox txtRealAmount;
        private System.Windows.Forms.Label labelRealWeight;
        private System.Windows.Forms.TextBox txtRealWeight;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbIsPiggy;
        private System.Windows.Forms.TextBox txtInventoryID;
    }
}
