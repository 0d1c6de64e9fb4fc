namespace PigFarm2
{
    partial class SearchSick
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
            this.labelSickTime = new System.Windows.Forms.Label();
            this.dTPSickTimeBegin = new System.Windows.Forms.DateTimePicker();
            this.labelSickTimeEnd = new System.Windows.Forms.Label();
            this.dTPSickTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.labelDraneraCodu_SickName = new System.Windows.Forms.Label();
            this.cbDraneraCodu_SickName = new System.Windows.Forms.ComboBox();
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
            this.labelBirthDays = new System.Windows.Forms.Label();
            this.txtBirthDaysBegin = new System.Windows.Forms.TextBox();
            this.labelBirthDaysEnd = new System.Windows.Forms.Label();
            this.txtBirthDaysEnd = new System.Windows.Forms.TextBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelSickTime);
            this.groupBox1.Controls.Add(this.dTPSickTimeBegin);
            this.groupBox1.Controls.Add(this.labelSickTimeEnd);
            this.groupBox1.Controls.Add(this.dTPSickTimeEnd);
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            this.groupBox1.Controls.Add(this.labelDraneraCodu_SickName);
            this.groupBox1.Controls.Add(this.cbDraneraCodu_SickName);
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
            this.groupBox1.Controls.Add(this.labelBirthDays);
            this.groupBox1.Controls.Add(this.txtBirthDaysBegin);
            this.groupBox1.Controls.Add(this.labelBirthDaysEnd);
            this.groupBox1.Controls.Add(this.txtBirthDaysEnd);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "疾病记录查找";
            // 
            // labelSickTime
            // 
            this.labelSickTime.AutoSize = true;
            this.labelSickTime.Location = new System.Drawing.Point(6, 46);
            this.labelSickTime.Name = "labelSickTime";
            this.labelSickTime.Size = new System.Drawing.Size(53, 12);
            this.labelSickTime.TabIndex = 1;
            this.labelSickTime.Text = "疾病时间";
            // 
            // dTPSickTimeBegin
            // 
            this.dTPSickTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPSickTimeBegin.Location = new System.Drawing.Point(72, 40);
            this.dTPSickTimeBegin.Name = "dTPSickTimeBegin";
            this.dTPSickTimeBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPSickTimeBegin.TabIndex = 2;
            // 
            // labelSickTimeEnd
            // 
            this.labelSickTimeEnd.AutoSize = true;
            this.labelSickTimeEnd.Location = new System.Drawing.Point(223, 46);
            this.labelSickTimeEnd.Name = "labelSickTimeEnd";
            this.labelSickTimeEnd.Size = new System.Drawing.Size(17, 12);
            this.labelSickTimeEnd.TabIndex = 3;
            this.labelSickTimeEnd.Text = "到";
            // 
            // dTPSickTimeEnd
            // 
            this.dTPSickTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPSickTimeEnd.Location = new System.Drawing.Point(286, 40);
            this.dTPSickTimeEnd.Name = "dTPSickTimeEnd";
            this.dTPSickTimeEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPSickTimeEnd.TabIndex = 4;
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(6, 80);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(29, 12);
            this.labelPigStyID.TabIndex = 5;
            this.labelPigStyID.Text = "猪舍";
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
            // labelDraneraCodu_SickName
            // 
            this.labelDraneraCodu_SickName.AutoSize = true;
            this.labelDraneraCodu_SickName.Location = new System.Drawing.Point(223, 80);
            this.labelDraneraCodu_SickName.Name = "labelDraneraCodu_SickName";
            this.labelDraneraCodu_SickName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodu_SickName.TabIndex = 10;
            this.labelDraneraCodu_SickName.Text = "疾病名称";
            // 
            // cbDraneraCodu_SickName
            // 
            this.cbDraneraCodu_SickName.FormattingEnabled = true;
            this.cbDraneraCodu_SickName.Location = new System.Drawing.Point(286, 74);
            this.cbDraneraCodu_SickName.Name = "cbDraneraCodu_SickName";
            this.cbDraneraCodu_SickName.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_SickName.TabIndex = 11;
            // 
            // labelSowEarNumber
            // 
            this.labelSowEarNumber.AutoSize = true;
            this.labelSowEarNumber.Location = new System.Drawing.Point(6, 114);
            this.labelSowEarNumber.Name = "labelSowEarNumber";
            this.labelSowEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelSowEarNumber.TabIndex = 13;
            this.labelSowEarNumber.Text = "仔猪母号";
            // 
            // txtSowEarNumber
            // 
            this.txtSowEarNumber.Location = new System.Drawing.Point(72, 108);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtSowEarNumber.TabIndex = 14;
            // 
            // pictureBoxSowEarNumber
            // 
            this.pictureBoxSowEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxSowEarNumber.Location = new System.Drawing.Point(180, 108);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 15;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new System.EventHandler(this.pictureBoxSowEarNumber_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(223, 114);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(29, 12);
            this.labelEarNumber.TabIndex = 17;
            this.labelEarNumber.Text = "耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(286, 108);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 18;
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(394, 108);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 19;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 148);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(29, 12);
            this.labelAmount.TabIndex = 21;
            this.labelAmount.Text = "数量";
            // 
            // txtAmountBegin
            // 
            this.txtAmountBegin.Location = new System.Drawing.Point(72, 142);
            this.txtAmountBegin.Name = "txtAmountBegin";
            this.txtAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtAmountBegin.TabIndex = 22;
            // 
            // labelAmountEnd
            // 
            this.labelAmountEnd.AutoSize = true;
            this.labelAmountEnd.Location = new System.Drawing.Point(223, 148);
            this.labelAmountEnd.Name = "labelAmountEnd";
            this.labelAmountEnd.Size = new System.Drawing.Size(17, 12);
            this.labelAmountEnd.TabIndex = 23;
            this.labelAmountEnd.Text = "到";
            // 
            // txtAmountEnd
            // 
            this.txtAmountEnd.Location = new System.Drawing.Point(286, 142);
            this.txtAmountEnd.Name = "txtAmountEnd";
            this.txtAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtAmountEnd.TabIndex = 24;
            // 
            // labelBirthDays
            // 
            this.labelBirthDays.AutoSize = true;
            this.labelBirthDays.Location = new System.Drawing.Point(6, 182);
            this.labelBirthDays.Name = "labelBirthDays";
            this.labelBirthDays.Size = new System.Drawing.Size(29, 12);
            this.labelBirthDays.TabIndex = 26;
            this.labelBirthDays.Text = "日龄";
            // 
            // txtBirthDaysBegin
            // 
            this.txtBirthDaysBegin.Location = new System.Drawing.Point(72, 176);
            this.txtBirthDaysBegin.Name = "txtBirthDaysBegin";
            this.txtBirthDaysBegin.Size = new System.Drawing.Size(100, 21);
            this.txtBirthDaysBegin.TabIndex = 27;
            // 
            // labelBirthDaysEnd
            // 
            this.labelBirthDaysEnd.AutoSize = true;
            this.labelBirthDaysEnd.Location = new System.Drawing.Point(223, 182);
            this.labelBirthDaysEnd.Name = "labelBirthDaysEnd";
            this.labelBirthDaysEnd.Size = new System.Drawing.Size(17, 12);
            this.labelBirthDaysEnd.TabIndex = 28;
            this.labelBirthDaysEnd.Text = "到";
            // 
            // txtBirthDaysEnd
            // 
            this.txtBirthDaysEnd.Location = new System.Drawing.Point(286, 176);
            this.txtBirthDaysEnd.Name = "txtBirthDaysEnd";
            this.txtBirthDaysEnd.Size = new System.Drawing.Size(100, 21);
            this.txtBirthDaysEnd.TabIndex = 29;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(6, 216);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 31;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(72, 210);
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
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchSick
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 370);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchSick";
            this.Text = "疾病记录";
            this.Load += new System.EventHandler(this.SearchSick_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelSickTime;
        private System.Windows.Forms.DateTimePicker dTPSickTimeBegin;
        private System.Windows.Forms.Label labelSickTimeEnd;
        private System.Windows.Forms.DateTimePicker dTPSickTimeEnd;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.TextBox txtPigStyIDBegin;
        private System.Windows.Forms.Label labelPigStyIDEnd;
        private System.Windows.Forms.TextBox txtPigStyIDEnd;
        private System.Windows.Forms.Label labelDraneraCodu_SickName;
        private System.Windows.Forms.ComboBox cbDraneraCodu_SickName;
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
        private System.Windows.Forms.Label labelBirthDays;
        private System.Windows.Forms.TextBox txtBirthDaysBegin;
        private System.Windows.Forms.Label labelBirthDaysEnd;
        private System.Windows.Forms.TextBox txtBirthDaysEnd;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
