namespace PigFarm2
{
    partial class EditBreeder0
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.labelPigstyID = new System.Windows.Forms.Label();
            this.cbPigstyID = new System.Windows.Forms.ComboBox();
            this.labelFatherEarNumber = new System.Windows.Forms.Label();
            this.txtFatherEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxFatherEarNumber = new System.Windows.Forms.PictureBox();
            this.labelMatherEarNumber = new System.Windows.Forms.Label();
            this.txtMatherEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxMatherEarNumber = new System.Windows.Forms.PictureBox();
            this.labelDraneraCodu_Variety = new System.Windows.Forms.Label();
            this.cbDraneraCodu_Variety = new System.Windows.Forms.ComboBox();
            this.labelDraneraCodu_Source = new System.Windows.Forms.Label();
            this.cbDraneraCodu_Source = new System.Windows.Forms.ComboBox();
            this.labelBirthday = new System.Windows.Forms.Label();
            this.dTPBirthday = new System.Windows.Forms.DateTimePicker();
            this.labelBirthWeight = new System.Windows.Forms.Label();
            this.txtBirthWeight = new System.Windows.Forms.TextBox();
            this.labelWeanWeight = new System.Windows.Forms.Label();
            this.txtWeanWeight = new System.Windows.Forms.TextBox();
            this.labelIncomeDate = new System.Windows.Forms.Label();
            this.dTPIncomeDate = new System.Windows.Forms.DateTimePicker();
            this.labelIncomeDays = new System.Windows.Forms.Label();
            this.txtIncomeDays = new System.Windows.Forms.TextBox();
            this.labelDraneraCodu_InbreedDegree = new System.Windows.Forms.Label();
            this.cbDraneraCodu_InbreedDegree = new System.Windows.Forms.ComboBox();
            this.labelDraneraCodu_Rating = new System.Windows.Forms.Label();
            this.cbDraneraCodu_Rating = new System.Windows.Forms.ComboBox();
            this.labelDraneraCodd_IsOut = new System.Windows.Forms.Label();
            this.cbDraneraCodd_IsOut = new System.Windows.Forms.ComboBox();
            this.labelOutDate = new System.Windows.Forms.Label();
            this.dTPOutDate = new System.Windows.Forms.DateTimePicker();
            this.labelBirthTimes = new System.Windows.Forms.Label();
            this.txtBirthTimes = new System.Windows.Forms.TextBox();
            this.labelLeftTeatNumber = new System.Windows.Forms.Label();
            this.txtLeftTeatNumber = new System.Windows.Forms.TextBox();
            this.labelRightTeatNumber = new System.Windows.Forms.Label();
            this.txtRightTeatNumber = new System.Windows.Forms.TextBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFatherEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMatherEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.groupBox1.Controls.Add(this.labelPigstyID);
            this.groupBox1.Controls.Add(this.cbPigstyID);
            this.groupBox1.Controls.Add(this.labelFatherEarNumber);
            this.groupBox1.Controls.Add(this.txtFatherEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxFatherEarNumber);
            this.groupBox1.Controls.Add(this.labelMatherEarNumber);
            this.groupBox1.Controls.Add(this.txtMatherEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxMatherEarNumber);
            this.groupBox1.Controls.Add(this.labelDraneraCodu_Variety);
            this.groupBox1.Controls.Add(this.cbDraneraCodu_Variety);
            this.groupBox1.Controls.Add(this.labelDraneraCodu_Source);
            this.groupBox1.Controls.Add(this.cbDraneraCodu_Source);
            this.groupBox1.Controls.Add(this.labelBirthday);
            this.groupBox1.Controls.Add(this.dTPBirthday);
            this.groupBox1.Controls.Add(this.labelBirthWeight);
            this.groupBox1.Controls.Add(this.txtBirthWeight);
            this.groupBox1.Controls.Add(this.labelWeanWeight);
            this.groupBox1.Controls.Add(this.txtWeanWeight);
            this.groupBox1.Controls.Add(this.labelIncomeDate);
            this.groupBox1.Controls.Add(this.dTPIncomeDate);
            this.groupBox1.Controls.Add(this.labelIncomeDays);
            this.groupBox1.Controls.Add(this.txtIncomeDays);
            this.groupBox1.Controls.Add(this.labelDraneraCodu_InbreedDegree);
            this.groupBox1.Controls.Add(this.cbDraneraCodu_InbreedDegree);
            this.groupBox1.Controls.Add(this.labelDraneraCodu_Rating);
            this.groupBox1.Controls.Add(this.cbDraneraCodu_Rating);
            this.groupBox1.Controls.Add(this.labelDraneraCodd_IsOut);
            this.groupBox1.Controls.Add(this.cbDraneraCodd_IsOut);
            this.groupBox1.Controls.Add(this.labelOutDate);
            this.groupBox1.Controls.Add(this.dTPOutDate);
            this.groupBox1.Controls.Add(this.labelBirthTimes);
            this.groupBox1.Controls.Add(this.txtBirthTimes);
            this.groupBox1.Controls.Add(this.labelLeftTeatNumber);
            this.groupBox1.Controls.Add(this.txtLeftTeatNumber);
            this.groupBox1.Controls.Add(this.labelRightTeatNumber);
            this.groupBox1.Controls.Add(this.txtRightTeatNumber);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 426);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "母猪资料";
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(6, 46);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(29, 12);
            this.labelEarNumber.TabIndex = 1;
            this.labelEarNumber.Text = "耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(72, 40);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 2;
            // 
            // labelPigstyID
            // 
            this.labelPigstyID.AutoSize = true;
            this.labelPigstyID.Location = new System.Drawing.Point(223, 46);
            this.labelPigstyID.Name = "labelPigstyID";
            this.labelPigstyID.Size = new System.Drawing.Size(29, 12);
            this.labelPigstyID.TabIndex = 3;
            this.labelPigstyID.Text = "猪舍";
            // 
            // cbPigstyID
            // 
            this.cbPigstyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPigstyID.FormattingEnabled = true;
            this.cbPigstyID.Location = new System.Drawing.Point(286, 40);
            this.cbPigstyID.Name = "cbPigstyID";
            this.cbPigstyID.Size = new System.Drawing.Size(100, 20);
            this.cbPigstyID.TabIndex = 4;
            // 
            // labelFatherEarNumber
            // 
            this.labelFatherEarNumber.AutoSize = true;
            this.labelFatherEarNumber.Location = new System.Drawing.Point(6, 80);
            this.labelFatherEarNumber.Name = "labelFatherEarNumber";
            this.labelFatherEarNumber.Size = new System.Drawing.Size(41, 12);
            this.labelFatherEarNumber.TabIndex = 5;
            this.labelFatherEarNumber.Text = "父耳号";
            // 
            // txtFatherEarNumber
            // 
            this.txtFatherEarNumber.Location = new System.Drawing.Point(72, 74);
            this.txtFatherEarNumber.Name = "txtFatherEarNumber";
            this.txtFatherEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtFatherEarNumber.TabIndex = 6;
            // 
            // pictureBoxFatherEarNumber
            // 
            this.pictureBoxFatherEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxFatherEarNumber.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxFatherEarNumber.Name = "pictureBoxFatherEarNumber";
            this.pictureBoxFatherEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxFatherEarNumber.TabIndex = 7;
            this.pictureBoxFatherEarNumber.TabStop = false;
            this.pictureBoxFatherEarNumber.Click += new System.EventHandler(this.pictureBoxFatherEarNumber_Click);
            // 
            // labelMatherEarNumber
            // 
            this.labelMatherEarNumber.AutoSize = true;
            this.labelMatherEarNumber.Location = new System.Drawing.Point(223, 80);
            this.labelMatherEarNumber.Name = "labelMatherEarNumber";
            this.labelMatherEarNumber.Size = new System.Drawing.Size(41, 12);
            this.labelMatherEarNumber.TabIndex = 8;
            this.labelMatherEarNumber.Text = "母耳号";
            // 
            // txtMatherEarNumber
            // 
            this.txtMatherEarNumber.Location = new System.Drawing.Point(286, 74);
            this.txtMatherEarNumber.Name = "txtMatherEarNumber";
            this.txtMatherEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtMatherEarNumber.TabIndex = 9;
            // 
            // pictureBoxMatherEarNumber
            // 
            this.pictureBoxMatherEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxMatherEarNumber.Location = new System.Drawing.Point(394, 74);
            this.pictureBoxMatherEarNumber.Name = "pictureBoxMatherEarNumber";
            this.pictureBoxMatherEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxMatherEarNumber.TabIndex = 10;
            this.pictureBoxMatherEarNumber.TabStop = false;
            this.pictureBoxMatherEarNumber.Click += new System.EventHandler(this.pictureBoxMatherEarNumber_Click);
            // 
            // labelDraneraCodu_Variety
            // 
            this.labelDraneraCodu_Variety.AutoSize = true;
            this.labelDraneraCodu_Variety.Location = new System.Drawing.Point(6, 114);
            this.labelDraneraCodu_Variety.Name = "labelDraneraCodu_Variety";
            this.labelDraneraCodu_Variety.Size = new System.Drawing.Size(29, 12);
            this.labelDraneraCodu_Variety.TabIndex = 11;
            this.labelDraneraCodu_Variety.Text = "品种";
            // 
            // cbDraneraCodu_Variety
            // 
            this.cbDraneraCodu_Variety.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDraneraCodu_Variety.FormattingEnabled = true;
            this.cbDraneraCodu_Variety.Location = new System.Drawing.Point(72, 108);
            this.cbDraneraCodu_Variety.Name = "cbDraneraCodu_Variety";
            this.cbDraneraCodu_Variety.Size = new System.Drawing.Size(100, 20);
            this.cbDraneraCodu_Variety.TabIndex = 12;
            // 
            // labelDraneraCodu_Source
            // 
            this.labelDraneraCodu_Source.AutoSize = true;
            this.labelDraneraCodu_Source.Location = new System.Drawing.Point(223, 114);
            this.labelDraneraCodu_Source.Name = "labelDraneraCodu_Source";
            this.labelDraneraCodu_Source.Size = new System.Drawing.Size(29, 12);
            this.labelDraneraCodu_Source.TabIndex = 13;
            this.labelDraneraCodu_Source.Text = "来源";
            // 
            // cbDraneraCodu_Source
            // 
            this.cbDraneraCodu_Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDraneraCodu_Source.FormattingEnabled = true;
            this.cbDraneraCodu_Source.Location = new System.Drawing.Point(286, 108);
            this.cbDraneraCodu_Source.Name = "cbDraneraCodu_Source";
            this.cbDraneraCodu_Source.Size = new System.Drawing.Size(100, 20);
            this.cbDraneraCodu_Source.TabIndex = 14;
            // 
            // labelBirthday
            // 
            this.labelBirthday.AutoSize = true;
            this.labelBirthday.Location = new System.Drawing.Point(6, 148);
            this.labelBirthday.Name = "labelBirthday";
            this.labelBirthday.Size = new System.Drawing.Size(53, 12);
            this.labelBirthday.TabIndex = 15;
            this.labelBirthday.Text = "出生日期";
            // 
            // dTPBirthday
            // 
            this.dTPBirthday.Location = new System.Drawing.Point(72, 142);
            this.dTPBirthday.Name = "dTPBirthday";
            this.dTPBirthday.Size = new System.Drawing.Size(100, 21);
            this.dTPBirthday.TabIndex = 16;
            this.dTPBirthday.ValueChanged += new System.EventHandler(this.dTPBirthday_ValueChanged);
            // 
            // labelBirthWeight
            // 
            this.labelBirthWeight.AutoSize = true;
            this.labelBirthWeight.Location = new System.Drawing.Point(223, 148);
            this.labelBirthWeight.Name = "labelBirthWeight";
            this.labelBirthWeight.Size = new System.Drawing.Size(53, 12);
            this.labelBirthWeight.TabIndex = 17;
            this.labelBirthWeight.Text = "出生重量";
            // 
            // txtBirthWeight
            // 
            this.txtBirthWeight.Location = new System.Drawing.Point(286, 142);
            this.txtBirthWeight.Name = "txtBirthWeight";
            this.txtBirthWeight.Size = new System.Drawing.Size(100, 21);
            this.txtBirthWeight.TabIndex = 18;
            // 
            // labelWeanWeight
            // 
            this.labelWeanWeight.AutoSize = true;
            this.labelWeanWeight.Location = new System.Drawing.Point(6, 182);
            this.labelWeanWeight.Name = "labelWeanWeight";
            this.labelWeanWeight.Size = new System.Drawing.Size(53, 12);
            this.labelWeanWeight.TabIndex = 19;
            this.labelWeanWeight.Text = "断奶重量";
            // 
            // txtWeanWeight
            // 
            this.txtWeanWeight.Location = new System.Drawing.Point(72, 176);
            this.txtWeanWeight.Name = "txtWeanWeight";
            this.txtWeanWeight.Size = new System.Drawing.Size(100, 21);
            this.txtWeanWeight.TabIndex = 20;
            // 
            // labelIncomeDate
            // 
            this.labelIncomeDate.AutoSize = true;
            this.labelIncomeDate.Location = new System.Drawing.Point(223, 182);
            this.labelIncomeDate.Name = "labelIncomeDate";
            this.labelIncomeDate.Size = new System.Drawing.Size(53, 12);
            this.labelIncomeDate.TabIndex = 21;
            this.labelIncomeDate.Text = "进场日期";
            // 
            // dTPIncomeDate
            // 
            this.dTPIncomeDate.Location = new System.Drawing.Point(286, 176);
            this.dTPIncomeDate.Name = "dTPIncomeDate";
            this.dTPIncomeDate.Size = new System.Drawing.Size(100, 21);
            this.dTPIncomeDate.TabIndex = 22;
            this.dTPIncomeDate.ValueChanged += new System.EventHandler(this.dTPIncomeDate_ValueChanged);
            // 
            // labelIncomeDays
            // 
            this.labelIncomeDays.AutoSize = true;
            this.labelIncomeDays.Location = new System.Drawing.Point(6, 216);
            this.labelIncomeDays.Name = "labelIncomeDays";
            this.labelIncomeDays.Size = new System.Drawing.Size(53, 12);
            this.labelIncomeDays.TabIndex = 23;
            this.labelIncomeDays.Text = "进场日龄";
            // 
            // txtIncomeDays
            // 
            this.txtIncomeDays.Location = new System.Drawing.Point(72, 210);
            this.txtIncomeDays.Name = "txtIncomeDays";
            this.txtIncomeDays.Size = new System.Drawing.Size(100, 21);
            this.txtIncomeDays.TabIndex = 24;
            // 
            // labelDraneraCodu_InbreedDegree
            // 
            this.labelDraneraCodu_InbreedDegree.AutoSize = true;
            this.labelDraneraCodu_InbreedDegree.Location = new System.Drawing.Point(223, 216);
            this.labelDraneraCodu_InbreedDegree.Name = "labelDraneraCodu_InbreedDegree";
            this.labelDraneraCodu_InbreedDegree.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodu_InbreedDegree.TabIndex = 25;
            this.labelDraneraCodu_InbreedDegree.Text = "近交程度";
            // 
            // cbDraneraCodu_InbreedDegree
            // 
            this.cbDraneraCodu_InbreedDegree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDraneraCodu_InbreedDegree.FormattingEnabled = true;
            this.cbDraneraCodu_InbreedDegree.Location = new System.Drawing.Point(286, 210);
            this.cbDraneraCodu_InbreedDegree.Name = "cbDraneraCodu_InbreedDegree";
            this.cbDraneraCodu_InbreedDegree.Size = new System.Drawing.Size(100, 20);
            this.cbDraneraCodu_InbreedDegree.TabIndex = 26;
            // 
            // labelDraneraCodu_Rating
            // 
            this.labelDraneraCodu_Rating.AutoSize = true;
            this.labelDraneraCodu_Rating.Location = new System.Drawing.Point(6, 250);
            this.labelDraneraCodu_Rating.Name = "labelDraneraCodu_Rating";
            this.labelDraneraCodu_Rating.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodu_Rating.TabIndex = 27;
            this.labelDraneraCodu_Rating.Text = "等级评定";
            // 
            // cbDraneraCodu_Rating
            // 
            this.cbDraneraCodu_Rating.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDraneraCodu_Rating.FormattingEnabled = true;
            this.cbDraneraCodu_Rating.Location = new System.Drawing.Point(72, 244);
            this.cbDraneraCodu_Rating.Name = "cbDraneraCodu_Rating";
            this.cbDraneraCodu_Rating.Size = new System.Drawing.Size(100, 20);
            this.cbDraneraCodu_Rating.TabIndex = 28;
            // 
            // labelDraneraCodd_IsOut
            // 
            this.labelDraneraCodd_IsOut.AutoSize = true;
            this.labelDraneraCodd_IsOut.Location = new System.Drawing.Point(223, 250);
            this.labelDraneraCodd_IsOut.Name = "labelDraneraCodd_IsOut";
            this.labelDraneraCodd_IsOut.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodd_IsOut.TabIndex = 29;
            this.labelDraneraCodd_IsOut.Text = "在栏状态";
            // 
            // cbDraneraCodd_IsOut
            // 
            this.cbDraneraCodd_IsOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDraneraCodd_IsOut.FormattingEnabled = true;
            this.cbDraneraCodd_IsOut.Location = new System.Drawing.Point(286, 244);
            this.cbDraneraCodd_IsOut.Name = "cbDraneraCodd_IsOut";
            this.cbDraneraCodd_IsOut.Size = new System.Drawing.Size(100, 20);
            this.cbDraneraCodd_IsOut.TabIndex = 30;
            // 
            // labelOutDate
            // 
            this.labelOutDate.AutoSize = true;
            this.labelOutDate.Location = new System.Drawing.Point(6, 284);
            this.labelOutDate.Name = "labelOutDate";
            this.labelOutDate.Size = new System.Drawing.Size(53, 12);
            this.labelOutDate.TabIndex = 31;
            this.labelOutDate.Text = "淘汰日期";
            // 
            // dTPOutDate
            // 
            this.dTPOutDate.Location = new System.Drawing.Point(72, 278);
            this.dTPOutDate.Name = "dTPOutDate";
            this.dTPOutDate.Size = new System.Drawing.Size(100, 21);
            this.dTPOutDate.TabIndex = 32;
            // 
            // labelBirthTimes
            // 
            this.labelBirthTimes.AutoSize = true;
            this.labelBirthTimes.Location = new System.Drawing.Point(223, 284);
            this.labelBirthTimes.Name = "labelBirthTimes";
            this.labelBirthTimes.Size = new System.Drawing.Size(29, 12);
            this.labelBirthTimes.TabIndex = 33;
            this.labelBirthTimes.Text = "胎次";
            // 
            // txtBirthTimes
            // 
            this.txtBirthTimes.Location = new System.Drawing.Point(286, 278);
            this.txtBirthTimes.Name = "txtBirthTimes";
            this.txtBirthTimes.Size = new System.Drawing.Size(100, 21);
            this.txtBirthTimes.TabIndex = 34;
            // 
            // labelLeftTeatNumber
            // 
            this.labelLeftTeatNumber.AutoSize = true;
            this.labelLeftTeatNumber.Location = new System.Drawing.Point(6, 318);
            this.labelLeftTeatNumber.Name = "labelLeftTeatNumber";
            this.labelLeftTeatNumber.Size = new System.Drawing.Size(53, 12);
            this.labelLeftTeatNumber.TabIndex = 35;
            this.labelLeftTeatNumber.Text = "左奶头数";
            // 
            // txtLeftTeatNumber
            // 
            this.txtLeftTeatNumber.Location = new System.Drawing.Point(72, 312);
            this.txtLeftTeatNumber.Name = "txtLeftTeatNumber";
            this.txtLeftTeatNumber.Size = new System.Drawing.Size(100, 21);
            this.txtLeftTeatNumber.TabIndex = 36;
            // 
            // labelRightTeatNumber
            // 
            this.labelRightTeatNumber.AutoSize = true;
            this.labelRightTeatNumber.Location = new System.Drawing.Point(223, 318);
            this.labelRightTeatNumber.Name = "labelRightTeatNumber";
            this.labelRightTeatNumber.Size = new System.Drawing.Size(53, 12);
            this.labelRightTeatNumber.TabIndex = 37;
            this.labelRightTeatNumber.Text = "右奶头数";
            // 
            // txtRightTeatNumber
            // 
            this.txtRightTeatNumber.Location = new System.Drawing.Point(286, 312);
            this.txtRightTeatNumber.Name = "txtRightTeatNumber";
            this.txtRightTeatNumber.Size = new System.Drawing.Size(100, 21);
            this.txtRightTeatNumber.TabIndex = 38;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(6, 352);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 39;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(72, 346);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(314, 21);
            this.txtRemark.TabIndex = 40;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(311, 386);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 41;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditBreeder0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 456);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditBreeder0";
            this.Text = "母猪";
            this.Load += new System.EventHandler(this.EditBreeder0_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFatherEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMatherEarNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.Label labelPigstyID;
        private System.Windows.Forms.ComboBox cbPigstyID;
        private System.Windows.Forms.Label labelFatherEarNumber;
        private System.Windows.Forms.TextBox txtFatherEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxFatherEarNumber;
        private System.Windows.Forms.Label labelMatherEarNumber;
        private System.Windows.Forms.TextBox txtMatherEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxMatherEarNumber;
        private System.Windows.Forms.Label labelDraneraCodu_Variety;
        private System.Windows.Forms.ComboBox cbDraneraCodu_Variety;
        private System.Windows.Forms.Label labelDraneraCodu_Source;
        private System.Windows.Forms.ComboBox cbDraneraCodu_Source;
        private System.Windows.Forms.Label labelBirthday;
        private System.Windows.Forms.DateTimePicker dTPBirthday;
        private System.Windows.Forms.Label labelBirthWeight;
        private System.Windows.Forms.TextBox txtBirthWeight;
        private System.Windows.Forms.Label labelWeanWeight;
        private System.Windows.Forms.TextBox txtWeanWeight;
        private System.Windows.Forms.Label labelIncomeDate;
        private System.Windows.Forms.DateTimePicker dTPIncomeDate;
        private System.Windows.Forms.Label labelIncomeDays;
        private System.Windows.Forms.TextBox txtIncomeDays;
        private System.Windows.Forms.Label labelDraneraCodu_InbreedDegree;
        private System.Windows.Forms.ComboBox cbDraneraCodu_InbreedDegree;
        private System.Windows.Forms.Label labelDraneraCodu_Rating;
        private System.Windows.Forms.ComboBox cbDraneraCodu_Rating;
        private System.Windows.Forms.Label labelDraneraCodd_IsOut;
        private System.Windows.Forms.ComboBox cbDraneraCodd_IsOut;
        private System.Windows.Forms.Label labelOutDate;
        private System.Windows.Forms.DateTimePicker dTPOutDate;
        private System.Windows.Forms.Label labelBirthTimes;
        private System.Windows.Forms.TextBox txtBirthTimes;
        private System.Windows.Forms.Label labelLeftTeatNumber;
        private System.Windows.Forms.TextBox txtLeftTeatNumber;
        private System.Windows.Forms.Label labelRightTeatNumber;
        private System.Windows.Forms.TextBox txtRightTeatNumber;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button button1;
    }
}
