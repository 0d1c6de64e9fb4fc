namespace PigFarm2
{
    partial class EditDrug
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelDraneraCodu_DrugClass;
        private System.Windows.Forms.ComboBox cbDraneraCodu_DrugClass;
        private System.Windows.Forms.Label labelDrugName;
        private System.Windows.Forms.TextBox txtDrugName;
        private System.Windows.Forms.Label labelUnitName;
        private System.Windows.Forms.TextBox txtUnitName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDraneraCodu_DrugClass = new System.Windows.Forms.Label();
            this.cbDraneraCodu_DrugClass = new System.Windows.Forms.ComboBox();
            this.labelDrugName = new System.Windows.Forms.Label();
            this.txtDrugName = new System.Windows.Forms.TextBox();
            this.labelUnitName = new System.Windows.Forms.Label();
            this.txtUnitName = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDraneraCodu_DrugClass);
            this.groupBox1.Controls.Add(this.cbDraneraCodu_DrugClass);
            this.groupBox1.Controls.Add(this.labelDrugName);
            this.groupBox1.Controls.Add(this.txtDrugName);
            this.groupBox1.Controls.Add(this.labelUnitName);
            this.groupBox1.Controls.Add(this.txtUnitName);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 184);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "药品管理";
            // 
            // labelDraneraCodu_DrugClass
            // 
            this.labelDraneraCodu_DrugClass.AutoSize = true;
            this.labelDraneraCodu_DrugClass.Location = new System.Drawing.Point(6, 46);
            this.labelDraneraCodu_DrugClass.Name = "labelDraneraCodu_DrugClass";
            this.labelDraneraCodu_DrugClass.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodu_DrugClass.TabIndex = 1;
            this.labelDraneraCodu_DrugClass.Text = "药品分类";
            // 
            // cbDraneraCodu_DrugClass
            // 
            this.cbDraneraCodu_DrugClass.FormattingEnabled = true;
            this.cbDraneraCodu_DrugClass.Location = new System.Drawing.Point(72, 40);
            this.cbDraneraCodu_DrugClass.Name = "cbDraneraCodu_DrugClass";
            this.cbDraneraCodu_DrugClass.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_DrugClass.TabIndex = 2;
            // 
            // labelDrugName
            // 
            this.labelDrugName.AutoSize = true;
            this.labelDrugName.Location = new System.Drawing.Point(223, 46);
            this.labelDrugName.Name = "labelDrugName";
            this.labelDrugName.Size = new System.Drawing.Size(53, 12);
            this.labelDrugName.TabIndex = 4;
            this.labelDrugName.Text = "药品名称";
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(286, 40);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Size = new System.Drawing.Size(100, 21);
            this.txtDrugName.TabIndex = 5;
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
            // EditDrug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 234);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditDrug";
            this.Text = "药品";
            this.Load += new System.EventHandler(this.EditDrug_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
