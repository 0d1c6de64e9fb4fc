namespace PigFarm2
{
    partial class EditVaccine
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
            this.labelDraneraCodu_VaccineClass = new System.Windows.Forms.Label();
            this.cbDraneraCodu_VaccineClass = new System.Windows.Forms.ComboBox();
            this.labelVaccineName = new System.Windows.Forms.Label();
            this.txtVaccineName = new System.Windows.Forms.TextBox();
            this.labelUnitName = new System.Windows.Forms.Label();
            this.txtUnitName = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDraneraCodu_VaccineClass);
            this.groupBox1.Controls.Add(this.cbDraneraCodu_VaccineClass);
            this.groupBox1.Controls.Add(this.labelVaccineName);
            this.groupBox1.Controls.Add(this.txtVaccineName);
            this.groupBox1.Controls.Add(this.labelUnitName);
            this.groupBox1.Controls.Add(this.txtUnitName);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 184);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "疫苗管理";
            // 
            // labelDraneraCodu_VaccineClass
            // 
            this.labelDraneraCodu_VaccineClass.AutoSize = true;
            this.labelDraneraCodu_VaccineClass.Location = new System.Drawing.Point(6, 46);
            this.labelDraneraCodu_VaccineClass.Name = "labelDraneraCodu_VaccineClass";
            this.labelDraneraCodu_VaccineClass.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodu_VaccineClass.TabIndex = 1;
            this.labelDraneraCodu_VaccineClass.Text = "疫苗分类";
            // 
            // cbDraneraCodu_VaccineClass
            // 
            this.cbDraneraCodu_VaccineClass.FormattingEnabled = true;
            this.cbDraneraCodu_VaccineClass.Location = new System.Drawing.Point(72, 40);
            this.cbDraneraCodu_VaccineClass.Name = "cbDraneraCodu_VaccineClass";
            this.cbDraneraCodu_VaccineClass.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_VaccineClass.TabIndex = 2;
            // 
            // labelVaccineName
            // 
            this.labelVaccineName.AutoSize = true;
            this.labelVaccineName.Location = new System.Drawing.Point(223, 46);
            this.labelVaccineName.Name = "labelVaccineName";
            this.labelVaccineName.Size = new System.Drawing.Size(53, 12);
            this.labelVaccineName.TabIndex = 4;
            this.labelVaccineName.Text = "疫苗名称";
            // 
            // txtVaccineName
            // 
            this.txtVaccineName.Location = new System.Drawing.Point(286, 40);
            this.txtVaccineName.Name = "txtVaccineName";
            this.txtVaccineName.Size = new System.Drawing.Size(100, 21);
            this.txtVaccineName.TabIndex = 5;
            // 
            // labelUnitName
            // 
            this.labelUnitName.AutoSize = true;
            this.labelUnitName.Location = new System.Drawing.Point(6, 80);
            this.labelUnitName.Name = "labelUnitName";
            this.labelUnitName.Size = new System.Drawing.Size(53, 12);
            this.labelUnitName.TabIndex = 7;
            this.labelUnitName.Text = "计量单位";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(72, 74);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new System.Drawing.Size(100, 21);
            this.txtUnitName.TabIndex = 8;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 74);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditVaccine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 234);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditVaccine";
            this.Text = "疫苗";
            this.Load += new System.EventHandler(this.EditVaccine_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelDraneraCodu_VaccineClass;
        private System.Windows.Forms.ComboBox cbDraneraCodu_VaccineClass;
        private System.Windows.Forms.Label labelVaccineName;
        private System.Windows.Forms.TextBox txtVaccineName;
        private System.Windows.Forms.Label labelUnitName;
        private System.Windows.Forms.TextBox txtUnitName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
