namespace PigFarm2
{
    partial class EditVaccineAmount
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditVaccineAmount));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelInventoryDate = new System.Windows.Forms.Label();
            this.dTPInventoryDate = new System.Windows.Forms.DateTimePicker();
            this.labelDraneraID_Vaccine_VaccineName = new System.Windows.Forms.Label();
            this.txtVaccineName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Vaccine_VaccineName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Vaccine_VaccineName = new System.Windows.Forms.PictureBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.labelRealAmount = new System.Windows.Forms.Label();
            this.txtRealAmount = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Vaccine_VaccineName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelInventoryDate);
            this.groupBox1.Controls.Add(this.dTPInventoryDate);
            this.groupBox1.Controls.Add(this.labelDraneraID_Vaccine_VaccineName);
            this.groupBox1.Controls.Add(this.txtVaccineName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Vaccine_VaccineName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Vaccine_VaccineName);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.labelRealAmount);
            this.groupBox1.Controls.Add(this.txtRealAmount);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 218);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "疫苗库存管理";
            // 
            // labelInventoryDate
            // 
            this.labelInventoryDate.AutoSize = true;
            this.labelInventoryDate.Location = new System.Drawing.Point(6, 46);
            this.labelInventoryDate.Name = "labelInventoryDate";
            this.labelInventoryDate.Size = new System.Drawing.Size(53, 12);
            this.labelInventoryDate.TabIndex = 1;
            this.labelInventoryDate.Text = "盘点时间";
            // 
            // dTPInventoryDate
            // 
            this.dTPInventoryDate.CustomFormat = "yyyy-MM-dd";
            this.dTPInventoryDate.Location = new System.Drawing.Point(72, 40);
            this.dTPInventoryDate.Name = "dTPInventoryDate";
            this.dTPInventoryDate.Size = new System.Drawing.Size(110, 21);
            this.dTPInventoryDate.TabIndex = 2;
            this.dTPInventoryDate.ValueChanged += new System.EventHandler(this.dTPInventoryDate_ValueChanged);
            // 
            // labelDraneraID_Vaccine_VaccineName
            // 
            this.labelDraneraID_Vaccine_VaccineName.AutoSize = true;
            this.labelDraneraID_Vaccine_VaccineName.Location = new System.Drawing.Point(223, 46);
            this.labelDraneraID_Vaccine_VaccineName.Name = "labelDraneraID_Vaccine_VaccineName";
            this.labelDraneraID_Vaccine_VaccineName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Vaccine_VaccineName.TabIndex = 3;
            this.labelDraneraID_Vaccine_VaccineName.Text = "疫苗名称";
            // 
            // txtVaccineName
            // 
            this.txtVaccineName.Location = new System.Drawing.Point(286, 40);
            this.txtVaccineName.Name = "txtVaccineName";
            this.txtVaccineName.ReadOnly = true;
            this.txtVaccineName.Size = new System.Drawing.Size(100, 21);
            this.txtVaccineName.TabIndex = 5;
            this.txtVaccineName.TextChanged += new System.EventHandler(this.txtVaccineName_TextChanged);
            // 
            // txtDraneraID_Vaccine_VaccineName
            // 
            this.txtDraneraID_Vaccine_VaccineName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Vaccine_VaccineName.Name = "txtDraneraID_Vaccine_VaccineName";
            this.txtDraneraID_Vaccine_VaccineName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Vaccine_VaccineName.TabIndex = 4;
            this.txtDraneraID_Vaccine_VaccineName.Visible = false;
            // 
            // pictureBoxDraneraID_Vaccine_VaccineName
            // 
            this.pictureBoxDraneraID_Vaccine_VaccineName.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDraneraID_Vaccine_VaccineName.Image")));
            this.pictureBoxDraneraID_Vaccine_VaccineName.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxDraneraID_Vaccine_VaccineName.Name = "pictureBoxDraneraID_Vaccine_VaccineName";
            this.pictureBoxDraneraID_Vaccine_VaccineName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Vaccine_VaccineName.TabIndex = 6;
            this.pictureBoxDraneraID_Vaccine_VaccineName.TabStop = false;
            this.pictureBoxDraneraID_Vaccine_VaccineName.Click += new System.EventHandler(this.pictureBoxDraneraID_Vaccine_VaccineName_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 80);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 8;
            this.labelAmount.Text = "系统库存";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(72, 74);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 9;
            // 
            // labelRealAmount
            // 
            this.labelRealAmount.AutoSize = true;
            this.labelRealAmount.Location = new System.Drawing.Point(223, 80);
            this.labelRealAmount.Name = "labelRealAmount";
            this.labelRealAmount.Size = new System.Drawing.Size(53, 12);
            this.labelRealAmount.TabIndex = 11;
            this.labelRealAmount.Text = "实际库存";
            // 
            // txtRealAmount
            // 
            this.txtRealAmount.Location = new System.Drawing.Point(286, 74);
            this.txtRealAmount.Name = "txtRealAmount";
            this.txtRealAmount.Size = new System.Drawing.Size(100, 21);
            this.txtRealAmount.TabIndex = 12;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 108);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditVaccineAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 268);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditVaccineAmount";
            this.Text = "疫苗库存";
            this.Load += new System.EventHandler(this.EditVaccineAmount_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Vaccine_VaccineName)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelInventoryDate;
        private System.Windows.Forms.DateTimePicker dTPInventoryDate;
        private System.Windows.Forms.Label labelDraneraID_Vaccine_VaccineName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Vaccine_VaccineName;
        private System.Windows.Forms.TextBox txtDraneraID_Vaccine_VaccineName;
        private System.Windows.Forms.TextBox txtVaccineName;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label labelRealAmount;
        private System.Windows.Forms.TextBox txtRealAmount;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
