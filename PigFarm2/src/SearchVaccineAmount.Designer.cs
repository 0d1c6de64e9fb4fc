namespace PigFarm2
{
    partial class SearchVaccineAmount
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
            this.labelInventoryDate = new System.Windows.Forms.Label();
            this.dTPInventoryDateBegin = new System.Windows.Forms.DateTimePicker();
            this.labelInventoryDateEnd = new System.Windows.Forms.Label();
            this.dTPInventoryDateEnd = new System.Windows.Forms.DateTimePicker();
            this.labelDraneraID_Vaccine_VaccineName = new System.Windows.Forms.Label();
            this.txtVaccineName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Vaccine_VaccineName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Vaccine_VaccineName = new System.Windows.Forms.PictureBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmountBegin = new System.Windows.Forms.TextBox();
            this.labelAmountEnd = new System.Windows.Forms.Label();
            this.txtAmountEnd = new System.Windows.Forms.TextBox();
            this.labelRealAmount = new System.Windows.Forms.Label();
            this.txtRealAmountBegin = new System.Windows.Forms.TextBox();
            this.labelRealAmountEnd = new System.Windows.Forms.Label();
            this.txtRealAmountEnd = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Vaccine_VaccineName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelInventoryDate);
            this.groupBox1.Controls.Add(this.dTPInventoryDateBegin);
            this.groupBox1.Controls.Add(this.labelInventoryDateEnd);
            this.groupBox1.Controls.Add(this.dTPInventoryDateEnd);
            this.groupBox1.Controls.Add(this.labelDraneraID_Vaccine_VaccineName);
            this.groupBox1.Controls.Add(this.txtVaccineName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Vaccine_VaccineName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Vaccine_VaccineName);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmountBegin);
            this.groupBox1.Controls.Add(this.labelAmountEnd);
            this.groupBox1.Controls.Add(this.txtAmountEnd);
            this.groupBox1.Controls.Add(this.labelRealAmount);
            this.groupBox1.Controls.Add(this.txtRealAmountBegin);
            this.groupBox1.Controls.Add(this.labelRealAmountEnd);
            this.groupBox1.Controls.Add(this.txtRealAmountEnd);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 286);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "疫苗库存查找";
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
            // dTPInventoryDateBegin
            // 
            this.dTPInventoryDateBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPInventoryDateBegin.Location = new System.Drawing.Point(72, 40);
            this.dTPInventoryDateBegin.Name = "dTPInventoryDateBegin";
            this.dTPInventoryDateBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPInventoryDateBegin.TabIndex = 2;
            // 
            // labelInventoryDateEnd
            // 
            this.labelInventoryDateEnd.AutoSize = true;
            this.labelInventoryDateEnd.Location = new System.Drawing.Point(223, 46);
            this.labelInventoryDateEnd.Name = "labelInventoryDateEnd";
            this.labelInventoryDateEnd.Size = new System.Drawing.Size(17, 12);
            this.labelInventoryDateEnd.TabIndex = 3;
            this.labelInventoryDateEnd.Text = "到";
            // 
            // dTPInventoryDateEnd
            // 
            this.dTPInventoryDateEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPInventoryDateEnd.Location = new System.Drawing.Point(286, 40);
            this.dTPInventoryDateEnd.Name = "dTPInventoryDateEnd";
            this.dTPInventoryDateEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPInventoryDateEnd.TabIndex = 4;
            // 
            // labelDraneraID_Vaccine_VaccineName
            // 
            this.labelDraneraID_Vaccine_VaccineName.AutoSize = true;
            this.labelDraneraID_Vaccine_VaccineName.Location = new System.Drawing.Point(6, 80);
            this.labelDraneraID_Vaccine_VaccineName.Name = "labelDraneraID_Vaccine_VaccineName";
            this.labelDraneraID_Vaccine_VaccineName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Vaccine_VaccineName.TabIndex = 5;
            this.labelDraneraID_Vaccine_VaccineName.Text = "疫苗名称";
            // 
            // txtDraneraID_Vaccine_VaccineName
            // 
            this.txtDraneraID_Vaccine_VaccineName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Vaccine_VaccineName.Name = "txtDraneraID_Vaccine_VaccineName";
            this.txtDraneraID_Vaccine_VaccineName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Vaccine_VaccineName.TabIndex = 6;
            this.txtDraneraID_Vaccine_VaccineName.Visible = false;
            // 
            // txtVaccineName
            // 
            this.txtVaccineName.Location = new System.Drawing.Point(72, 74);
            this.txtVaccineName.Name = "txtVaccineName";
            this.txtVaccineName.ReadOnly = true;
            this.txtVaccineName.Size = new System.Drawing.Size(100, 21);
            this.txtVaccineName.TabIndex = 7;
            // 
            // pictureBoxDraneraID_Vaccine_VaccineName
            // 
            this.pictureBoxDraneraID_Vaccine_VaccineName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Vaccine_VaccineName.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxDraneraID_Vaccine_VaccineName.Name = "pictureBoxDraneraID_Vaccine_VaccineName";
            this.pictureBoxDraneraID_Vaccine_VaccineName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Vaccine_VaccineName.TabIndex = 8;
            this.pictureBoxDraneraID_Vaccine_VaccineName.TabStop = false;
            this.pictureBoxDraneraID_Vaccine_VaccineName.Click += new System.EventHandler(this.pictureBoxDraneraID_Vaccine_VaccineName_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 114);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 10;
            this.labelAmount.Text = "系统数量";
            // 
            // txtAmountBegin
            // 
            this.txtAmountBegin.Location = new System.Drawing.Point(72, 108);
            this.txtAmountBegin.Name = "txtAmountBegin";
            this.txtAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtAmountBegin.TabIndex = 11;
            // 
            // labelAmountEnd
            // 
            this.labelAmountEnd.AutoSize = true;
            this.labelAmountEnd.Location = new System.Drawing.Point(223, 114);
            this.labelAmountEnd.Name = "labelAmountEnd";
            this.labelAmountEnd.Size = new System.Drawing.Size(17, 12);
            this.labelAmountEnd.TabIndex = 12;
            this.labelAmountEnd.Text = "到";
            // 
            // txtAmountEnd
            // 
            this.txtAmountEnd.Location = new System.Drawing.Point(286, 108);
            this.txtAmountEnd.Name = "txtAmountEnd";
            this.txtAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtAmountEnd.TabIndex = 13;
            // 
            // labelRealAmount
            // 
            this.labelRealAmount.AutoSize = true;
            this.labelRealAmount.Location = new System.Drawing.Point(6, 148);
            this.labelRealAmount.Name = "labelRealAmount";
            this.labelRealAmount.Size = new System.Drawing.Size(53, 12);
            this.labelRealAmount.TabIndex = 15;
            this.labelRealAmount.Text = "实际数量";
            // 
            // txtRealAmountBegin
            // 
            this.txtRealAmountBegin.Location = new System.Drawing.Point(72, 142);
            this.txtRealAmountBegin.Name = "txtRealAmountBegin";
            this.txtRealAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtRealAmountBegin.TabIndex = 16;
            // 
            // labelRealAmountEnd
            // 
            this.labelRealAmountEnd.AutoSize = true;
            this.labelRealAmountEnd.Location = new System.Drawing.Point(223, 148);
            this.labelRealAmountEnd.Name = "labelRealAmountEnd";
            this.labelRealAmountEnd.Size = new System.Drawing.Size(17, 12);
            this.labelRealAmountEnd.TabIndex = 17;
            this.labelRealAmountEnd.Text = "到";
            // 
            // txtRealAmountEnd
            // 
            this.txtRealAmountEnd.Location = new System.Drawing.Point(286, 142);
            this.txtRealAmountEnd.Name = "txtRealAmountEnd";
            this.txtRealAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtRealAmountEnd.TabIndex = 18;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 176);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 19;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchVaccineAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 336);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchVaccineAmount";
            this.Text = "疫苗库存";
            this.Load += new System.EventHandler(this.SearchVaccineAmount_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Vaccine_VaccineName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelInventoryDate;
        private System.Windows.Forms.DateTimePicker dTPInventoryDateBegin;
        private System.Windows.Forms.Label labelInventoryDateEnd;
        private System.Windows.Forms.DateTimePicker dTPInventoryDateEnd;
        private System.Windows.Forms.Label labelDraneraID_Vaccine_VaccineName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Vaccine_VaccineName;
        private System.Windows.Forms.TextBox txtVaccineName;
        private System.Windows.Forms.TextBox txtDraneraID_Vaccine_VaccineName;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmountBegin;
        private System.Windows.Forms.Label labelAmountEnd;
        private System.Windows.Forms.TextBox txtAmountEnd;
        private System.Windows.Forms.Label labelRealAmount;
        private System.Windows.Forms.TextBox txtRealAmountBegin;
        private System.Windows.Forms.Label labelRealAmountEnd;
        private System.Windows.Forms.TextBox txtRealAmountEnd;
        private System.Windows.Forms.Button button1;
    }
}
