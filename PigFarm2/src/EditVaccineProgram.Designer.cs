namespace PigFarm2
{
    partial class EditVaccineProgram
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labelVaccineProgramName = new System.Windows.Forms.Label();
            this.txtVaccineProgramName = new System.Windows.Forms.TextBox();
            this.labelDraneraID_Vaccine_VaccineName = new System.Windows.Forms.Label();
            this.txtVaccineName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Vaccine_VaccineName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Vaccine_VaccineName = new System.Windows.Forms.PictureBox();
            this.labelPigTypeID = new System.Windows.Forms.Label();
            this.cbPigType = new System.Windows.Forms.ComboBox();
            this.labelDraneraCodd_PromptType = new System.Windows.Forms.Label();
            this.cbDraneraCodd_PromptType = new System.Windows.Forms.ComboBox();
            this.labelVaccineBegin = new System.Windows.Forms.Label();
            this.txtVaccineBegin = new System.Windows.Forms.TextBox();
            this.labelVaccineEnd = new System.Windows.Forms.Label();
            this.txtVaccineEnd = new System.Windows.Forms.TextBox();
            this.labelDose = new System.Windows.Forms.Label();
            this.txtDose = new System.Windows.Forms.TextBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Vaccine_VaccineName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelVaccineProgramName);
            this.groupBox1.Controls.Add(this.txtVaccineProgramName);
            this.groupBox1.Controls.Add(this.labelDraneraID_Vaccine_VaccineName);
            this.groupBox1.Controls.Add(this.txtVaccineName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Vaccine_VaccineName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Vaccine_VaccineName);
            this.groupBox1.Controls.Add(this.labelPigTypeID);
            this.groupBox1.Controls.Add(this.cbPigType);
            this.groupBox1.Controls.Add(this.labelDraneraCodd_PromptType);
            this.groupBox1.Controls.Add(this.cbDraneraCodd_PromptType);
            this.groupBox1.Controls.Add(this.labelVaccineBegin);
            this.groupBox1.Controls.Add(this.txtVaccineBegin);
            this.groupBox1.Controls.Add(this.labelVaccineEnd);
            this.groupBox1.Controls.Add(this.txtVaccineEnd);
            this.groupBox1.Controls.Add(this.labelDose);
            this.groupBox1.Controls.Add(this.txtDose);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 286);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "免疫程序管理";
            // 
            // labelVaccineProgramName
            // 
            this.labelVaccineProgramName.AutoSize = true;
            this.labelVaccineProgramName.Location = new System.Drawing.Point(6, 46);
            this.labelVaccineProgramName.Name = "labelVaccineProgramName";
            this.labelVaccineProgramName.Size = new System.Drawing.Size(53, 12);
            this.labelVaccineProgramName.TabIndex = 1;
            this.labelVaccineProgramName.Text = "免疫名称";
            // 
            // txtVaccineProgramName
            // 
            this.txtVaccineProgramName.Location = new System.Drawing.Point(72, 40);
            this.txtVaccineProgramName.Name = "txtVaccineProgramName";
            this.txtVaccineProgramName.Size = new System.Drawing.Size(100, 21);
            this.txtVaccineProgramName.TabIndex = 2;
            // 
            // labelDraneraID_Vaccine_VaccineName
            // 
            this.labelDraneraID_Vaccine_VaccineName.AutoSize = true;
            this.labelDraneraID_Vaccine_VaccineName.Location = new System.Drawing.Point(223, 46);
            this.labelDraneraID_Vaccine_VaccineName.Name = "labelDraneraID_Vaccine_VaccineName";
            this.labelDraneraID_Vaccine_VaccineName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Vaccine_VaccineName.TabIndex = 4;
            this.labelDraneraID_Vaccine_VaccineName.Text = "疫苗";
            // 
            // txtDraneraID_Vaccine_VaccineName
            // 
            this.txtDraneraID_Vaccine_VaccineName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Vaccine_VaccineName.Name = "txtDraneraID_Vaccine_VaccineName";
            this.txtDraneraID_Vaccine_VaccineName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Vaccine_VaccineName.TabIndex = 5;
            this.txtDraneraID_Vaccine_VaccineName.Visible = false;
            // 
            // txtVaccineName
            // 
            this.txtVaccineName.Location = new System.Drawing.Point(286, 40);
            this.txtVaccineName.Name = "txtDraneraID_Vaccine_VaccineNaNumber";
            this.txtVaccineName.ReadOnly = true;
            this.txtVaccineName.Size = new System.Drawing.Size(100, 21);
            this.txtVaccineName.TabIndex = 6;
            // 
            // pictureBoxDraneraID_Vaccine_VaccineName
            // 
            this.pictureBoxDraneraID_Vaccine_VaccineName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Vaccine_VaccineName.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxDraneraID_Vaccine_VaccineName.Name = "pictureBoxDraneraID_Vaccine_VaccineName";
            this.pictureBoxDraneraID_Vaccine_VaccineName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Vaccine_VaccineName.TabIndex = 7;
            this.pictureBoxDraneraID_Vaccine_VaccineName.TabStop = false;
            this.pictureBoxDraneraID_Vaccine_VaccineName.Click += new System.EventHandler(this.pictureBoxDraneraID_Vaccine_VaccineName_Click);
            // 
            // labelPigTypeID
            // 
            this.labelPigTypeID.AutoSize = true;
            this.labelPigTypeID.Location = new System.Drawing.Point(6, 80);
            this.labelPigTypeID.Name = "labelPigTypeID";
            this.labelPigTypeID.Size = new System.Drawing.Size(53, 12);
            this.labelPigTypeID.TabIndex = 9;
            this.labelPigTypeID.Text = "猪类";
            // 
            // cbPigType
            // 
            this.cbPigType.FormattingEnabled = true;
            this.cbPigType.Location = new System.Drawing.Point(72, 74);
            this.cbPigType.Name = "cbPigType";
            this.cbPigType.Size = new System.Drawing.Size(121, 20);
            this.cbPigType.TabIndex = 10;
            // 
            // labelDraneraCodd_PromptType
            // 
            this.labelDraneraCodd_PromptType.AutoSize = true;
            this.labelDraneraCodd_PromptType.Location = new System.Drawing.Point(223, 80);
            this.labelDraneraCodd_PromptType.Name = "labelDraneraCodd_PromptType";
            this.labelDraneraCodd_PromptType.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodd_PromptType.TabIndex = 12;
            this.labelDraneraCodd_PromptType.Text = "提示类型";
            // 
            // cbDraneraCodd_PromptType
            // 
            this.cbDraneraCodd_PromptType.FormattingEnabled = true;
            this.cbDraneraCodd_PromptType.Location = new System.Drawing.Point(286, 74);
            this.cbDraneraCodd_PromptType.Name = "cbDraneraCodd_PromptType";
            this.cbDraneraCodd_PromptType.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodd_PromptType.TabIndex = 13;
            // 
            // labelVaccineBegin
            // 
            this.labelVaccineBegin.AutoSize = true;
            this.labelVaccineBegin.Location = new System.Drawing.Point(6, 114);
            this.labelVaccineBegin.Name = "labelVaccineBegin";
            this.labelVaccineBegin.Size = new System.Drawing.Size(53, 12);
            this.labelVaccineBegin.TabIndex = 15;
            this.labelVaccineBegin.Text = "开始";
            // 
            // txtVaccineBegin
            // 
            this.txtVaccineBegin.Location = new System.Drawing.Point(72, 108);
            this.txtVaccineBegin.Name = "txtVaccineBegin";
            this.txtVaccineBegin.Size = new System.Drawing.Size(100, 21);
            this.txtVaccineBegin.TabIndex = 16;
            // 
            // labelVaccineEnd
            // 
            this.labelVaccineEnd.AutoSize = true;
            this.labelVaccineEnd.Location = new System.Drawing.Point(223, 114);
            this.labelVaccineEnd.Name = "labelVaccineEnd";
            this.labelVaccineEnd.Size = new System.Drawing.Size(53, 12);
            this.labelVaccineEnd.TabIndex = 18;
            this.labelVaccineEnd.Text = "结束";
            // 
            // txtVaccineEnd
            // 
            this.txtVaccineEnd.Location = new System.Drawing.Point(286, 108);
            this.txtVaccineEnd.Name = "txtVaccineEnd";
            this.txtVaccineEnd.Size = new System.Drawing.Size(100, 21);
            this.txtVaccineEnd.TabIndex = 19;
            // 
            // labelDose
            // 
            this.labelDose.AutoSize = true;
            this.labelDose.Location = new System.Drawing.Point(6, 148);
            this.labelDose.Name = "labelDose";
            this.labelDose.Size = new System.Drawing.Size(53, 12);
            this.labelDose.TabIndex = 21;
            this.labelDose.Text = "剂量";
            // 
            // txtDose
            // 
            this.txtDose.Location = new System.Drawing.Point(72, 142);
            this.txtDose.Name = "txtDose";
            this.txtDose.Size = new System.Drawing.Size(100, 21);
            this.txtDose.TabIndex = 22;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(223, 148);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(53, 12);
            this.labelRemark.TabIndex = 24;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(286, 142);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 25;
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
            // EditVaccineProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 336);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditVaccineProgram";
            this.Text = "免疫程序";
            this.Load += new System.EventHandler(this.EditVaccineProgram_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Vaccine_VaccineName)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelVaccineProgramName;
        private System.Windows.Forms.TextBox txtVaccineProgramName;
        private System.Windows.Forms.Label labelDraneraID_Vaccine_VaccineName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Vaccine_VaccineName;
        private System.Windows.Forms.TextBox txtDraneraID_Vaccine_VaccineName;
        private System.Windows.Forms.TextBox txtVaccineName;
        private System.Windows.Forms.Label labelPigTypeID;
        private System.Windows.Forms.ComboBox cbPigType;
        private System.Windows.Forms.Label labelDraneraCodd_PromptType;
        private System.Windows.Forms.ComboBox cbDraneraCodd_PromptType;
        private System.Windows.Forms.Label labelVaccineBegin;
        private System.Windows.Forms.TextBox txtVaccineBegin;
        private System.Windows.Forms.Label labelVaccineEnd;
        private System.Windows.Forms.TextBox txtVaccineEnd;
        private System.Windows.Forms.Label labelDose;
        private System.Windows.Forms.TextBox txtDose;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
