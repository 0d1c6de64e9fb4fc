namespace PigFarm2
{
    partial class SearchBreeder1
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
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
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
            this.dTPBirthdayBegin = new System.Windows.Forms.DateTimePicker();
            this.labelBirthdayEnd = new System.Windows.Forms.Label();
            this.dTPBirthdayEnd = new System.Windows.Forms.DateTimePicker();
            this.labelBirthWeight = new System.Windows.Forms.Label();
            this.txtBirthWeightBegin = new System.Windows.Forms.TextBox();
            this.labelBirthWeightEnd = new System.Windows.Forms.Label();
            this.txtBirthWeightEnd = new System.Windows.Forms.TextBox();
            this.labelWeanWeight = new System.Windows.Forms.Label();
            this.txtWeanWeightBegin = new System.Windows.Forms.TextBox();
            this.labelWeanWeightEnd = new System.Windows.Forms.Label();
            this.txtWeanWeightEnd = new System.Windows.Forms.TextBox();
            this.labelIncomeDate = new System.Windows.Forms.Label();
            this.dTPIncomeDateBegin = new System.Windows.Forms.DateTimePicker();
            this.labelIncomeDateEnd = new System.Windows.Forms.Label();
            this.dTPIncomeDateEnd = new System.Windows.Forms.DateTimePicker();
            this.labelDraneraCodu_InbreedDegree = new System.Windows.Forms.Label();
            this.cbDraneraCodu_InbreedDegree = new System.Windows.Forms.ComboBox();
            this.labelDraneraCodu_Rating = new System.Windows.Forms.Label();
            this.cbDraneraCodu_Rating = new System.Windows.Forms.ComboBox();
            this.labelDraneraCodd_IsOut = new System.Windows.Forms.Label();
            this.cbDraneraCodd_IsOut = new System.Windows.Forms.ComboBox();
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
            this.groupBox1.Controls.Add(this.dTPBirthdayBegin);
            this.groupBox1.Controls.Add(this.labelBirthdayEnd);
            this.groupBox1.Controls.Add(this.dTPBirthdayEnd);
            this.groupBox1.Controls.Add(this.labelBirthWeight);
            this.groupBox1.Controls.Add(this.txtBirthWeightBegin);
            this.groupBox1.Controls.Add(this.labelBirthWeightEnd);
            this.groupBox1.Controls.Add(this.txtBirthWeightEnd);
            this.groupBox1.Controls.Add(this.labelWeanWeight);
            this.groupBox1.Controls.Add(this.txtWeanWeightBegin);
            this.groupBox1.Controls.Add(this.labelWeanWeightEnd);
            this.groupBox1.Controls.Add(this.txtWeanWeightEnd);
            this.groupBox1.Controls.Add(this.labelIncomeDate);
            this.groupBox1.Controls.Add(this.dTPIncomeDateBegin);
            this.groupBox1.Controls.Add(this.labelIncomeDateEnd);
            this.groupBox1.Controls.Add(this.dTPIncomeDateEnd);
            this.groupBox1.Controls.Add(this.labelDraneraCodu_InbreedDegree);
            this.groupBox1.Controls.Add(this.cbDraneraCodu_InbreedDegree);
            this.groupBox1.Controls.Add(this.labelDraneraCodu_Rating);
            this.groupBox1.Controls.Add(this.cbDraneraCodu_Rating);
            this.groupBox1.Controls.Add(this.labelDraneraCodd_IsOut);
            this.groupBox1.Controls.Add(this.cbDraneraCodd_IsOut);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 390);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "公猪查找";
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
            // labelFatherEarNumber
            // 
            this.labelFatherEarNumber.AutoSize = true;
            this.labelFatherEarNumber.Location = new System.Drawing.Point(223, 46);
            this.labelFatherEarNumber.Name = "labelFatherEarNumber";
            this.labelFatherEarNumber.Size = new System.Drawing.Size(41, 12);
            this.labelFatherEarNumber.TabIndex = 4;
            this.labelFatherEarNumber.Text = "父耳号";
            // 
            // txtFatherEarNumber
            // 
            this.txtFatherEarNumber.Location = new System.Drawing.Point(286, 40);
            this.txtFatherEarNumber.Name = "txtFatherEarNumber";
            this.txtFatherEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtFatherEarNumber.TabIndex = 5;
            // 
            // pictureBoxFatherEarNumber
            // 
            this.pictureBoxFatherEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxFatherEarNumber.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxFatherEarNumber.Name = "pictureBoxFatherEarNumber";
            this.pictureBoxFatherEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxFatherEarNumber.TabIndex = 6;
            this.pictureBoxFatherEarNumber.TabStop = false;
            this.pictureBoxFatherEarNumber.Click += new System.EventHandler(this.pictureBoxFatherEarNumber_Click);
            // 
            // labelMatherEarNumber
            // 
            this.labelMatherEarNumber.AutoSize = true;
            this.labelMatherEarNumber.Location = new System.Drawing.Point(6, 80);
            this.labelMatherEarNumber.Name = "labelMatherEarNumber";
            this.labelMatherEarNumber.Size = new System.Drawing.Size(41, 12);
            this.labelMatherEarNumber.TabIndex = 8;
            this.labelMatherEarNumber.Text = "母耳号";
            // 
            // txtMatherEarNumber
            // 
            this.txtMatherEarNumber.Location = new System.Drawing.Point(72, 74);
            this.txtMatherEarNumber.Name = "txtMatherEarNumber";
            this.txtMatherEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtMatherEarNumber.TabIndex = 9;
            // 
            // pictureBoxMatherEarNumber
            // 
            this.pictureBoxMatherEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxMatherEarNumber.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxMatherEarNumber.Name = "pictureBoxMatherEarNumber";
            this.pictureBoxMatherEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxMatherEarNumber.TabIndex = 10;
            this.pictureBoxMatherEarNumber.TabStop = false;
            this.pictureBoxMatherEarNumber.Click += new System.EventHandler(this.pictureBoxMatherEarNumber_Click);
            // 
            // labelDraneraCodu_Variety
            // 
            this.labelDraneraCodu_Variety.AutoSize = true;
            this.labelDraneraCodu_Variety.Location = new System.Drawing.Point(223, 80);
            this.labelDraneraCodu_Variety.Name = "labelDraneraCodu_Variety";
            this.labelDraneraCodu_Variety.Size = new System.Drawing.Size(29, 12);
            this.labelDraneraCodu_Variety.TabIndex = 12;
            this.labelDraneraCodu_Variety.Text = "品种";
            // 
            // cbDraneraCodu_Variety
            // 
            this.cbDraneraCodu_Variety.FormattingEnabled = true;
            this.cbDraneraCodu_Variety.Location = new System.Drawing.Point(286, 74);
            this.cbDraneraCodu_Variety.Name = "cbDraneraCodu_Variety";
            this.cbDraneraCodu_Variety.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_Variety.TabIndex = 13;
            // 
            // labelDraneraCodu_Source
            // 
            this.labelDraneraCodu_Source.AutoSize = true;
            this.labelDraneraCodu_Source.Location = new System.Drawing.Point(6, 114);
            this.labelDraneraCodu_Source.Name = "labelDraneraCodu_Source";
            this.labelDraneraCodu_Source.Size = new System.Drawing.Size(29, 12);
            this.labelDraneraCodu_Source.TabIndex = 15;
            this.labelDraneraCodu_Source.Text = "来源";
            // 
            // cbDraneraCodu_Source
            // 
            this.cbDraneraCodu_Source.FormattingEnabled = true;
            this.cbDraneraCodu_Source.Location = new System.Drawing.Point(72, 108);
            this.cbDraneraCodu_Source.Name = "cbDraneraCodu_Source";
            this.cbDraneraCodu_Source.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_Source.TabIndex = 16;
            // 
            // labelBirthday
            // 
            this.labelBirthday.AutoSize = true;
            this.labelBirthday.Location = new System.Drawing.Point(6, 148);
            this.labelBirthday.Name = "labelBirthday";
            this.labelBirthday.Size = new System.Drawing.Size(53, 12);
            this.labelBirthday.TabIndex = 18;
            this.labelBirthday.Text = "出生日期";
            // 
            // dTPBirthdayBegin
            // 
            this.dTPBirthdayBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPBirthdayBegin.Location = new System.Drawing.Point(72, 142);
            this.dTPBirthdayBegin.Name = "dTPBirthdayBegin";
            this.dTPBirthdayBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPBirthdayBegin.TabIndex = 19;
            // 
            // labelBirthdayEnd
            // 
            this.labelBirthdayEnd.AutoSize = true;
            this.labelBirthdayEnd.Location = new System.Drawing.Point(223, 148);
            this.labelBirthdayEnd.Name = "labelBirthdayEnd";
            this.labelBirthdayEnd.Size = new System.Drawing.Size(17, 12);
            this.labelBirthdayEnd.TabIndex = 20;
            this.labelBirthdayEnd.Text = "到";
            // 
            // dTPBirthdayEnd
            // 
            this.dTPBirthdayEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPBirthdayEnd.Location = new System.Drawing.Point(286, 142);
            this.dTPBirthdayEnd.Name = "dTPBirthdayEnd";
            this.dTPBirthdayEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPBirthdayEnd.TabIndex = 21;
            // 
            // labelBirthWeight
            // 
            this.labelBirthWeight.AutoSize = true;
            this.labelBirthWeight.Location = new System.Drawing.Point(6, 182);
            this.labelBirthWeight.Name = "labelBirthWeight";
            this.labelBirthWeight.Size = new System.Drawing.Size(53, 12);
            this.labelBirthWeight.TabIndex = 22;
            this.labelBirthWeight.Text = "出生重量";
            // 
            // txtBirthWeightBegin
            // 
            this.txtBirthWeightBegin.Location = new System.Drawing.Point(72, 176);
            this.txtBirthWeightBegin.Name = "txtBirthWeightBegin";
            this.txtBirthWeightBegin.Size = new System.Drawing.Size(100, 21);
            this.txtBirthWeightBegin.TabIndex = 23;
            // 
            // labelBirthWeightEnd
            // 
            this.labelBirthWeightEnd.AutoSize = true;
            this.labelBirthWeightEnd.Location = new System.Drawing.Point(223, 182);
            this.labelBirthWeightEnd.Name = "labelBirthWeightEnd";
            this.labelBirthWeightEnd.Size = new System.Drawing.Size(17, 12);
            this.labelBirthWeightEnd.TabIndex = 24;
            this.labelBirthWeightEnd.Text = "到";
            // 
            // txtBirthWeightEnd
            // 
            this.txtBirthWeightEnd.Location = new System.Drawing.Point(286, 176);
            this.txtBirthWeightEnd.Name = "txtBirthWeightEnd";
            this.txtBirthWeightEnd.Size = new System.Drawing.Size(100, 21);
            this.txtBirthWeightEnd.TabIndex = 25;
            // 
            // labelWeanWeight
            // 
            this.labelWeanWeight.AutoSize = true;
            this.labelWeanWeight.Location = new System.Drawing.Point(6, 216);
            this.labelWeanWeight.Name = "labelWeanWeight";
            this.labelWeanWeight.Size = new System.Drawing.Size(53, 12);
            this.labelWeanWeight.TabIndex = 27;
            this.labelWeanWeight.Text = "断奶重量";
            // 
            // txtWeanWeightBegin
            // 
            this.txtWeanWeightBegin.Location = new System.Drawing.Point(72, 210);
            this.txtWeanWeightBegin.Name = "txtWeanWeightBegin";
            this.txtWeanWeightBegin.Size = new System.Drawing.Size(100, 21);
            this.txtWeanWeightBegin.TabIndex = 28;
            // 
            // labelWeanWeightEnd
            // 
            this.labelWeanWeightEnd.AutoSize = true;
            this.labelWeanWeightEnd.Location = new System.Drawing.Point(223, 216);
            this.labelWeanWeightEnd.Name = "labelWeanWeightEnd";
            this.labelWeanWeightEnd.Size = new System.Drawing.Size(17, 12);
            this.labelWeanWeightEnd.TabIndex = 29;
            this.labelWeanWeightEnd.Text = "到";
            // 
            // txtWeanWeightEnd
            // 
            this.txtWeanWeightEnd.Location = new System.Drawing.Point(286, 210);
            this.txtWeanWeightEnd.Name = "txtWeanWeightEnd";
            this.txtWeanWeightEnd.Size = new System.Drawing.Size(100, 21);
            this.txtWeanWeightEnd.TabIndex = 30;
            // 
            // labelIncomeDate
            // 
            this.labelIncomeDate.AutoSize = true;
            this.labelIncomeDate.Location = new System.Drawing.Point(6, 250);
            this.labelIncomeDate.Name = "labelIncomeDate";
            this.labelIncomeDate.Size = new System.Drawing.Size(53, 12);
            this.labelIncomeDate.TabIndex = 32;
            this.labelIncomeDate.Text = "进场日期";
            // 
            // dTPIncomeDateBegin
            // 
            this.dTPIncomeDateBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPIncomeDateBegin.Location = new System.Drawing.Point(72, 244);
            this.dTPIncomeDateBegin.Name = "dTPIncomeDateBegin";
            this.dTPIncomeDateBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPIncomeDateBegin.TabIndex = 33;
            // 
            // labelIncomeDateEnd
            // 
            this.labelIncomeDateEnd.AutoSize = true;
            this.labelIncomeDateEnd.Location = new System.Drawing.Point(223, 250);
            this.labelIncomeDateEnd.Name = "labelIncomeDateEnd";
            this.labelIncomeDateEnd.Size = new System.Drawing.Size(17, 12);
            this.labelIncomeDateEnd.TabIndex = 34;
            this.labelIncomeDateEnd.Text = "到";
            // 
            // dTPIncomeDateEnd
            // 
            this.dTPIncomeDateEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPIncomeDateEnd.Location = new System.Drawing.Point(286, 244);
            this.dTPIncomeDateEnd.Name = "dTPIncomeDateEnd";
            this.dTPIncomeDateEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPIncomeDateEnd.TabIndex = 35;
            // 
            // labelDraneraCodu_InbreedDegree
            // 
            this.labelDraneraCodu_InbreedDegree.AutoSize = true;
            this.labelDraneraCodu_InbreedDegree.Location = new System.Drawing.Point(6, 284);
            this.labelDraneraCodu_InbreedDegree.Name = "labelDraneraCodu_InbreedDegree";
            this.labelDraneraCodu_InbreedDegree.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodu_InbreedDegree.TabIndex = 36;
            this.labelDraneraCodu_InbreedDegree.Text = "近交程度";
            // 
            // cbDraneraCodu_InbreedDegree
            // 
            this.cbDraneraCodu_InbreedDegree.FormattingEnabled = true;
            this.cbDraneraCodu_InbreedDegree.Location = new System.Drawing.Point(72, 278);
            this.cbDraneraCodu_InbreedDegree.Name = "cbDraneraCodu_InbreedDegree";
            this.cbDraneraCodu_InbreedDegree.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_InbreedDegree.TabIndex = 37;
            // 
            // labelDraneraCodu_Rating
            // 
            this.labelDraneraCodu_Rating.AutoSize = true;
            this.labelDraneraCodu_Rating.Location = new System.Drawing.Point(223, 284);
            this.labelDraneraCodu_Rating.Name = "labelDraneraCodu_Rating";
            this.labelDraneraCodu_Rating.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodu_Rating.TabIndex = 39;
            this.labelDraneraCodu_Rating.Text = "等级评定";
            // 
            // cbDraneraCodu_Rating
            // 
            this.cbDraneraCodu_Rating.FormattingEnabled = true;
            this.cbDraneraCodu_Rating.Location = new System.Drawing.Point(286, 278);
            this.cbDraneraCodu_Rating.Name = "cbDraneraCodu_Rating";
            this.cbDraneraCodu_Rating.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_Rating.TabIndex = 40;
            // 
            // labelDraneraCodd_IsOut
            // 
            this.labelDraneraCodd_IsOut.AutoSize = true;
            this.labelDraneraCodd_IsOut.Location = new System.Drawing.Point(6, 318);
            this.labelDraneraCodd_IsOut.Name = "labelDraneraCodd_IsOut";
            this.labelDraneraCodd_IsOut.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodd_IsOut.TabIndex = 42;
            this.labelDraneraCodd_IsOut.Text = "在栏状态";
            // 
            // cbDraneraCodd_IsOut
            // 
            this.cbDraneraCodd_IsOut.FormattingEnabled = true;
            this.cbDraneraCodd_IsOut.Location = new System.Drawing.Point(72, 312);
            this.cbDraneraCodd_IsOut.Name = "cbDraneraCodd_IsOut";
            this.cbDraneraCodd_IsOut.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodd_IsOut.TabIndex = 43;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(223, 318);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 45;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(286, 312);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 46;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(311, 350);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchBreeder0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 420);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchBreeder1";
            this.Text = "公猪";
            this.Load += new System.EventHandler(this.SearchBreeder1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFatherEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMatherEarNumber)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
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
        private System.Windows.Forms.DateTimePicker dTPBirthdayBegin;
        private System.Windows.Forms.Label labelBirthdayEnd;
        private System.Windows.Forms.DateTimePicker dTPBirthdayEnd;
        private System.Windows.Forms.Label labelBirthWeight;
        private System.Windows.Forms.TextBox txtBirthWeightBegin;
        private System.Windows.Forms.Label labelBirthWeightEnd;
        private System.Windows.Forms.TextBox txtBirthWeightEnd;
        private System.Windows.Forms.Label labelWeanWeight;
        private System.Windows.Forms.TextBox txtWeanWeightBegin;
        private System.Windows.Forms.Label labelWeanWeightEnd;
        private System.Windows.Forms.TextBox txtWeanWeightEnd;
        private System.Windows.Forms.Label labelIncomeDate;
        private System.Windows.Forms.DateTimePicker dTPIncomeDateBegin;
        private System.Windows.Forms.Label labelIncomeDateEnd;
        private System.Windows.Forms.DateTimePicker dTPIncomeDateEnd;
        private System.Windows.Forms.Label labelDraneraCodu_InbreedDegree;
        private System.Windows.Forms.ComboBox cbDraneraCodu_InbreedDegree;
        private System.Windows.Forms.Label labelDraneraCodu_Rating;
        private System.Windows.Forms.ComboBox cbDraneraCodu_Rating;
        private System.Windows.Forms.Label labelDraneraCodd_IsOut;
        private System.Windows.Forms.ComboBox cbDraneraCodd_IsOut;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button button1;
    }
}
