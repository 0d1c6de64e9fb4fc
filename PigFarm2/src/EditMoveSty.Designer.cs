namespace PigFarm2
{
    partial class EditMoveSty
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelMoveTime = new System.Windows.Forms.Label();
            this.dTPMoveTime = new System.Windows.Forms.DateTimePicker();
            this.labelDraneraCodd_IsPiggy = new System.Windows.Forms.Label();
            this.cbDraneraCodd_IsPiggy = new System.Windows.Forms.ComboBox();
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.labelIntoPigStyID = new System.Windows.Forms.Label();
            this.txtIntoPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtIntoPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxIntoPigStyID = new System.Windows.Forms.PictureBox();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxEarNumber = new System.Windows.Forms.PictureBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelMoveTime);
            this.groupBox1.Controls.Add(this.dTPMoveTime);
            this.groupBox1.Controls.Add(this.labelDraneraCodd_IsPiggy);
            this.groupBox1.Controls.Add(this.cbDraneraCodd_IsPiggy);
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            this.groupBox1.Controls.Add(this.labelIntoPigStyID);
            this.groupBox1.Controls.Add(this.txtIntoPigStyNumber);
            this.groupBox1.Controls.Add(this.txtIntoPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxIntoPigStyID);
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.labelWeight);
            this.groupBox1.Controls.Add(this.txtWeight);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 218);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "转舍管理";
            // 
            // labelMoveTime
            // 
            this.labelMoveTime.AutoSize = true;
            this.labelMoveTime.Location = new System.Drawing.Point(6, 46);
            this.labelMoveTime.Name = "labelMoveTime";
            this.labelMoveTime.Size = new System.Drawing.Size(53, 12);
            this.labelMoveTime.TabIndex = 1;
            this.labelMoveTime.Text = "转舍时间";
            // 
            // dTPMoveTime
            // 
            this.dTPMoveTime.CustomFormat = "yyyy-MM-dd";
            this.dTPMoveTime.Location = new System.Drawing.Point(72, 40);
            this.dTPMoveTime.Name = "dTPMoveTime";
            this.dTPMoveTime.Size = new System.Drawing.Size(110, 21);
            this.dTPMoveTime.TabIndex = 2;
            // 
            // labelDraneraCodd_IsPiggy
            // 
            this.labelDraneraCodd_IsPiggy.AutoSize = true;
            this.labelDraneraCodd_IsPiggy.Location = new System.Drawing.Point(223, 46);
            this.labelDraneraCodd_IsPiggy.Name = "labelDraneraCodd_IsPiggy";
            this.labelDraneraCodd_IsPiggy.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodd_IsPiggy.TabIndex = 3;
            this.labelDraneraCodd_IsPiggy.Text = "是否仔猪";
            // 
            // cbDraneraCodd_IsPiggy
            // 
            this.cbDraneraCodd_IsPiggy.FormattingEnabled = true;
            this.cbDraneraCodd_IsPiggy.Location = new System.Drawing.Point(286, 40);
            this.cbDraneraCodd_IsPiggy.Name = "cbDraneraCodd_IsPiggy";
            this.cbDraneraCodd_IsPiggy.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodd_IsPiggy.TabIndex = 4;
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(6, 80);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(53, 12);
            this.labelPigStyID.TabIndex = 5;
            this.labelPigStyID.Text = "转出猪舍";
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
            // labelIntoPigStyID
            // 
            this.labelIntoPigStyID.AutoSize = true;
            this.labelIntoPigStyID.Location = new System.Drawing.Point(223, 80);
            this.labelIntoPigStyID.Name = "labelIntoPigStyID";
            this.labelIntoPigStyID.Size = new System.Drawing.Size(53, 12);
            this.labelIntoPigStyID.TabIndex = 9;
            this.labelIntoPigStyID.Text = "转入猪舍";
            // 
            // txtIntoPigStyNumber
            // 
            this.txtIntoPigStyNumber.Location = new System.Drawing.Point(286, 74);
            this.txtIntoPigStyNumber.Name = "txtIntoPigStyNumber";
            this.txtIntoPigStyNumber.ReadOnly = true;
            this.txtIntoPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtIntoPigStyNumber.TabIndex = 11;
            // 
            // txtIntoPigStyID
            // 
            this.txtIntoPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtIntoPigStyID.Name = "txtIntoPigStyID";
            this.txtIntoPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtIntoPigStyID.TabIndex = 10;
            this.txtIntoPigStyID.Visible = false;
            // 
            // pictureBoxIntoPigStyID
            // 
            this.pictureBoxIntoPigStyID.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxIntoPigStyID.Location = new System.Drawing.Point(394, 74);
            this.pictureBoxIntoPigStyID.Name = "pictureBoxIntoPigStyID";
            this.pictureBoxIntoPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxIntoPigStyID.TabIndex = 12;
            this.pictureBoxIntoPigStyID.TabStop = false;
            this.pictureBoxIntoPigStyID.Click += new System.EventHandler(this.pictureBoxIntoPigStyID_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(6, 114);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(29, 12);
            this.labelEarNumber.TabIndex = 13;
            this.labelEarNumber.Text = "耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(72, 108);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 14;
            this.txtEarNumber.TextChanged += new System.EventHandler(this.txtEarNumber_TextChanged);
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(180, 108);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 15;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(223, 114);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(29, 12);
            this.labelAmount.TabIndex = 16;
            this.labelAmount.Text = "数量";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(286, 108);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 17;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(6, 148);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(29, 12);
            this.labelWeight.TabIndex = 18;
            this.labelWeight.Text = "重量";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(72, 142);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(100, 21);
            this.txtWeight.TabIndex = 19;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(223, 148);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 20;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(286, 142);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 21;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 176);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 22;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditMoveSty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 268);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditMoveSty";
            this.Text = "转舍";
            this.Load += new System.EventHandler(this.EditMoveSty_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelMoveTime;
        private System.Windows.Forms.DateTimePicker dTPMoveTime;
        private System.Windows.Forms.Label labelDraneraCodd_IsPiggy;
        private System.Windows.Forms.ComboBox cbDraneraCodd_IsPiggy;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.Label labelIntoPigStyID;
        private System.Windows.Forms.TextBox txtIntoPigStyNumber;
        private System.Windows.Forms.TextBox txtIntoPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxIntoPigStyID;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button button1;
    }
}
