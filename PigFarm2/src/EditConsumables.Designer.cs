namespace PigFarm2
{
    partial class EditConsumables
    {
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDraneraCodu_ConsumablesClass = new System.Windows.Forms.Label();
            this.cbDraneraCodu_ConsumablesClass = new System.Windows.Forms.ComboBox();
            this.labelConsumablesName = new System.Windows.Forms.Label();
            this.txtConsumablesName = new System.Windows.Forms.TextBox();
            this.labelUnitName = new System.Windows.Forms.Label();
            this.txtUnitName = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDraneraCodu_ConsumablesClass);
            this.groupBox1.Controls.Add(this.cbDraneraCodu_ConsumablesClass);
            this.groupBox1.Controls.Add(this.labelConsumablesName);
            this.groupBox1.Controls.Add(this.txtConsumablesName);
            this.groupBox1.Controls.Add(this.labelUnitName);
            this.groupBox1.Controls.Add(this.txtUnitName);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 184);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "易耗品管理";
            // 
            // labelDraneraCodu_ConsumablesClass
            // 
            this.labelDraneraCodu_ConsumablesClass.AutoSize = true;
            this.labelDraneraCodu_ConsumablesClass.Location = new System.Drawing.Point(6, 46);
            this.labelDraneraCodu_ConsumablesClass.Name = "labelDraneraCodu_ConsumablesClass";
            this.labelDraneraCodu_ConsumablesClass.Size = new System.Drawing.Size(65, 12);
            this.labelDraneraCodu_ConsumablesClass.TabIndex = 1;
            this.labelDraneraCodu_ConsumablesClass.Text = "易耗品分类";
            // 
            // cbDraneraCodu_ConsumablesClass
            // 
            this.cbDraneraCodu_ConsumablesClass.FormattingEnabled = true;
            this.cbDraneraCodu_ConsumablesClass.Location = new System.Drawing.Point(72, 40);
            this.cbDraneraCodu_ConsumablesClass.Name = "cbDraneraCodu_ConsumablesClass";
            this.cbDraneraCodu_ConsumablesClass.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_ConsumablesClass.TabIndex = 2;
            // 
            // labelConsumablesName
            // 
            this.labelConsumablesName.AutoSize = true;
            this.labelConsumablesName.Location = new System.Drawing.Point(223, 46);
            this.labelConsumablesName.Name = "labelConsumablesName";
            this.labelConsumablesName.Size = new System.Drawing.Size(65, 12);
            this.labelConsumablesName.TabIndex = 4;
            this.labelConsumablesName.Text = "易耗品名称";
            // 
            // txtConsumablesName
            // 
            this.txtConsumablesName.Location = new System.Drawing.Point(286, 40);
            this.txtConsumablesName.Name = "txtConsumablesName";
            this.txtConsumablesName.Size = new System.Drawing.Size(100, 21);
            this.txtConsumablesName.TabIndex = 5;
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
            // EditConsumables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 234);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditConsumables";
            this.Text = "易耗品";
            this.Load += new System.EventHandler(this.EditConsumables_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelDraneraCodu_ConsumablesClass;
        private System.Windows.Forms.ComboBox cbDraneraCodu_ConsumablesClass;
        private System.Windows.Forms.Label labelConsumablesName;
        private System.Windows.Forms.TextBox txtConsumablesName;
        private System.Windows.Forms.Label labelUnitName;
        private System.Windows.Forms.TextBox txtUnitName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private SystemPlus myPlus;
        private int ID;
        private ConsumablesList upForm;
        System.Data.DataRow[] Dr;
        private string _strValue;
        public string strValue
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
    }
}
