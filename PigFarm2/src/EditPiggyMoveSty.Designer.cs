namespace PigFarm2
{
    partial class EditPiggyMoveSty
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditPiggyMoveSty));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelMoveTime = new System.Windows.Forms.Label();
            this.dTPMoveTime = new System.Windows.Forms.DateTimePicker();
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
            this.labelIntoPigStyID = new System.Windows.Forms.Label();
            this.txtIntoPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtIntoPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxIntoPigStyID = new System.Windows.Forms.PictureBox();
            this.labelIntoSowEarNumber = new System.Windows.Forms.Label();
            this.txtIntoSowEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxIntoSowEarNumber = new System.Windows.Forms.PictureBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoSowEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelMoveTime);
            this.groupBox1.Controls.Add(this.dTPMoveTime);
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            this.groupBox1.Controls.Add(this.labelSowEarNumber);
            this.groupBox1.Controls.Add(this.txtSowEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxSowEarNumber);
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            this.groupBox1.Controls.Add(this.labelIntoPigStyID);
            this.groupBox1.Controls.Add(this.txtIntoPigStyNumber);
            this.groupBox1.Controls.Add(this.txtIntoPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxIntoPigStyID);
            this.groupBox1.Controls.Add(this.labelIntoSowEarNumber);
            this.groupBox1.Controls.Add(this.txtIntoSowEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxIntoSowEarNumber);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.labelWeight);
            this.groupBox1.Controls.Add(this.txtWeight);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 286);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "哺乳仔猪拼窝管理";
            // 
            // labelMoveTime
            // 
            this.labelMoveTime.AutoSize = true;
            this.labelMoveTime.Location = new System.Drawing.Point(6, 46);
            this.labelMoveTime.Name = "labelMoveTime";
            this.labelMoveTime.Size = new System.Drawing.Size(53, 12);
            this.labelMoveTime.TabIndex = 1;
            this.labelMoveTime.Text = "拼窝时间";
            // 
            // dTPMoveTime
            // 
            this.dTPMoveTime.CustomFormat = "yyyy-MM-dd";
            this.dTPMoveTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPMoveTime.Location = new System.Drawing.Point(72, 40);
            this.dTPMoveTime.Name = "dTPMoveTime";
            this.dTPMoveTime.Size = new System.Drawing.Size(110, 21);
            this.dTPMoveTime.TabIndex = 2;
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(223, 46);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(53, 12);
            this.labelPigStyID.TabIndex = 3;
            this.labelPigStyID.Text = "拼出舍号";
            this.labelPigStyID.Click += new System.EventHandler(this.labelPigStyID_Click);
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.Location = new System.Drawing.Point(286, 40);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.ReadOnly = true;
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 5;
            this.txtPigStyNumber.TextChanged += new System.EventHandler(this.txtPigStyNumber_TextChanged);
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(20, 304);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 4;
            this.txtPigStyID.Visible = false;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPigStyID.Image")));
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 6;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // labelSowEarNumber
            // 
            this.labelSowEarNumber.AutoSize = true;
            this.labelSowEarNumber.Location = new System.Drawing.Point(6, 80);
            this.labelSowEarNumber.Name = "labelSowEarNumber";
            this.labelSowEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelSowEarNumber.TabIndex = 8;
            this.labelSowEarNumber.Text = "拼出母猪";
            // 
            // txtSowEarNumber
            // 
            this.txtSowEarNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtSowEarNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtSowEarNumber.Location = new System.Drawing.Point(72, 74);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtSowEarNumber.TabIndex = 9;
            this.txtSowEarNumber.Leave += new System.EventHandler(this.txtSowEarNumber_Leave);
            this.txtSowEarNumber.Enter += new System.EventHandler(this.txtSowEarNumber_Enter);
            // 
            // pictureBoxSowEarNumber
            // 
            this.pictureBoxSowEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSowEarNumber.Image")));
            this.pictureBoxSowEarNumber.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 10;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new System.EventHandler(this.pictureBoxSowEarNumber_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(223, 80);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelEarNumber.TabIndex = 12;
            this.labelEarNumber.Text = "拼窝仔猪";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtEarNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtEarNumber.Location = new System.Drawing.Point(286, 74);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 13;
            this.txtEarNumber.TextChanged += new System.EventHandler(this.txtEarNumber_TextChanged);
            this.txtEarNumber.Leave += new System.EventHandler(this.txtEarNumber_Leave);
            this.txtEarNumber.Enter += new System.EventHandler(this.txtEarNumber_Enter);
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
            // labelIntoPigStyID
            // 
            this.labelIntoPigStyID.AutoSize = true;
            this.labelIntoPigStyID.Location = new System.Drawing.Point(6, 114);
            this.labelIntoPigStyID.Name = "labelIntoPigStyID";
            this.labelIntoPigStyID.Size = new System.Drawing.Size(53, 12);
            this.labelIntoPigStyID.TabIndex = 16;
            this.labelIntoPigStyID.Text = "拼入舍号";
            // 
            // txtIntoPigStyNumber
            // 
            this.txtIntoPigStyNumber.Location = new System.Drawing.Point(72, 108);
            this.txtIntoPigStyNumber.Name = "txtIntoPigStyNumber";
            this.txtIntoPigStyNumber.ReadOnly = true;
            this.txtIntoPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtIntoPigStyNumber.TabIndex = 18;
            this.txtIntoPigStyNumber.TextChanged += new System.EventHandler(this.txtIntoPigStyNumber_TextChanged);
            // 
            // txtIntoPigStyID
            // 
            this.txtIntoPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtIntoPigStyID.Name = "txtIntoPigStyID";
            this.txtIntoPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtIntoPigStyID.TabIndex = 17;
            this.txtIntoPigStyID.Visible = false;
            // 
            // pictureBoxIntoPigStyID
            // 
            this.pictureBoxIntoPigStyID.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIntoPigStyID.Image")));
            this.pictureBoxIntoPigStyID.Location = new System.Drawing.Point(180, 108);
            this.pictureBoxIntoPigStyID.Name = "pictureBoxIntoPigStyID";
            this.pictureBoxIntoPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxIntoPigStyID.TabIndex = 19;
            this.pictureBoxIntoPigStyID.TabStop = false;
            this.pictureBoxIntoPigStyID.Click += new System.EventHandler(this.pictureBoxIntoPigStyID_Click);
            // 
            // labelIntoSowEarNumber
            // 
            this.labelIntoSowEarNumber.AutoSize = true;
            this.labelIntoSowEarNumber.Location = new System.Drawing.Point(223, 114);
            this.labelIntoSowEarNumber.Name = "labelIntoSowEarNumber";
            this.labelIntoSowEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelIntoSowEarNumber.TabIndex = 21;
            this.labelIntoSowEarNumber.Text = "拼入母猪";
            // 
            // txtIntoSowEarNumber
            // 
            this.txtIntoSowEarNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtIntoSowEarNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtIntoSowEarNumber.Location = new System.Drawing.Point(286, 108);
            this.txtIntoSowEarNumber.Name = "txtIntoSowEarNumber";
            this.txtIntoSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtIntoSowEarNumber.TabIndex = 22;
            // 
            // pictureBoxIntoSowEarNumber
            // 
            this.pictureBoxIntoSowEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIntoSowEarNumber.Image")));
            this.pictureBoxIntoSowEarNumber.Location = new System.Drawing.Point(394, 108);
            this.pictureBoxIntoSowEarNumber.Name = "pictureBoxIntoSowEarNumber";
            this.pictureBoxIntoSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxIntoSowEarNumber.TabIndex = 23;
            this.pictureBoxIntoSowEarNumber.TabStop = false;
            this.pictureBoxIntoSowEarNumber.Click += new System.EventHandler(this.pictureBoxIntoSowEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 148);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 25;
            this.labelAmount.Text = "拼窝数量";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(72, 142);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 26;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(223, 148);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(53, 12);
            this.labelWeight.TabIndex = 28;
            this.labelWeight.Text = "拼窝重量";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(286, 142);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(100, 21);
            this.txtWeight.TabIndex = 29;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(6, 182);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 31;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(72, 176);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 32;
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
            // EditPiggyMoveSty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 336);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtPigStyID);
            this.Name = "EditPiggyMoveSty";
            this.Text = "哺乳仔猪拼窝";
            this.Load += new System.EventHandler(this.EditPiggyMoveSty_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoSowEarNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.Label labelSowEarNumber;
        private System.Windows.Forms.TextBox txtSowEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxSowEarNumber;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;
        private System.Windows.Forms.Label labelIntoPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxIntoPigStyID;
        private System.Windows.Forms.Label labelIntoSowEarNumber;
        private System.Windows.Forms.TextBox txtIntoSowEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxIntoSowEarNumber;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label labelMoveTime;
        private System.Windows.Forms.DateTimePicker dTPMoveTime;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.TextBox txtIntoPigStyNumber;
        private System.Windows.Forms.TextBox txtIntoPigStyID;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
