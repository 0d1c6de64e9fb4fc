namespace PigFarm2
{
    partial class SearchInventory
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
            this.labelPlanName = new System.Windows.Forms.Label();
            this.txtPlanName = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelInventoryDate);
            this.groupBox1.Controls.Add(this.dTPInventoryDateBegin);
            this.groupBox1.Controls.Add(this.labelInventoryDateEnd);
            this.groupBox1.Controls.Add(this.dTPInventoryDateEnd);
            this.groupBox1.Controls.Add(this.labelPlanName);
            this.groupBox1.Controls.Add(this.txtPlanName);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "盘点查找";
            // 
            // labelInventoryDate
            // 
            this.labelInventoryDate.AutoSize = true;
            this.labelInventoryDate.Location = new System.Drawing.Point(6, 46);
            this.labelInventoryDate.Name = "labelInventoryDate";
            this.labelInventoryDate.Size = new System.Drawing.Size(53, 12);
            this.labelInventoryDate.TabIndex = 1;
            this.labelInventoryDate.Text = "盘点日期";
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
            // labelPlanName
            // 
            this.labelPlanName.AutoSize = true;
            this.labelPlanName.Location = new System.Drawing.Point(6, 80);
            this.labelPlanName.Name = "labelPlanName";
            this.labelPlanName.Size = new System.Drawing.Size(53, 12);
            this.labelPlanName.TabIndex = 5;
            this.labelPlanName.Text = "计划名称";
            // 
            // txtPlanName
            // 
            this.txtPlanName.Location = new System.Drawing.Point(72, 74);
            this.txtPlanName.Name = "txtPlanName";
            this.txtPlanName.Size = new System.Drawing.Size(100, 21);
            this.txtPlanName.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 108);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 176);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchInventory";
            this.Text = "盘点";
            this.Load += new System.EventHandler(this.SearchInventory_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelInventoryDate;
        private System.Windows.Forms.DateTimePicker dTPInventoryDateBegin;
        private System.Windows.Forms.Label labelInventoryDateEnd;
        private System.Windows.Forms.DateTimePicker dTPInventoryDateEnd;
        private System.Windows.Forms.Label labelPlanName;
        private System.Windows.Forms.TextBox txtPlanName;
        private System.Windows.Forms.Button button1;
    }
}
