namespace PigFarm2
{
    partial class SearchConsumablesAmount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchConsumablesAmount));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labelInventoryDate = new System.Windows.Forms.Label();
            this.dTPInventoryDateBegin = new System.Windows.Forms.DateTimePicker();
            this.labelInventoryDateEnd = new System.Windows.Forms.Label();
            this.dTPInventoryDateEnd = new System.Windows.Forms.DateTimePicker();
            this.labelDraneraID_Consumables_ConsumablesName = new System.Windows.Forms.Label();
            this.txtConsumablesName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Consumables_ConsumablesName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Consumables_ConsumablesName = new System.Windows.Forms.PictureBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmountBegin = new System.Windows.Forms.TextBox();
            this.labelAmountEnd = new System.Windows.Forms.Label();
            this.txtAmountEnd = new System.Windows.Forms.TextBox();
            this.labelRealAmount = new System.Windows.Forms.Label();
            this.txtRealAmountBegin = new System.Windows.Forms.TextBox();
            this.labelRealAmountEnd = new System.Windows.Forms.Label();
            this.txtRealAmountEnd = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.labelInventoryDate);
            this.groupBox1.Controls.Add(this.dTPInventoryDateBegin);
            this.groupBox1.Controls.Add(this.labelInventoryDateEnd);
            this.groupBox1.Controls.Add(this.dTPInventoryDateEnd);
            this.groupBox1.Controls.Add(this.labelDraneraID_Consumables_ConsumablesName);
            this.groupBox1.Controls.Add(this.txtConsumablesName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Consumables_ConsumablesName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Consumables_ConsumablesName);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Consumables_ConsumablesName)).BeginInit();
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmountBegin);
            this.groupBox1.Controls.Add(this.labelAmountEnd);
            this.groupBox1.Controls.Add(this.txtAmountEnd);
            this.groupBox1.Controls.Add(this.labelRealAmount);
            this.groupBox1.Controls.Add(this.txtRealAmountBegin);
            this.groupBox1.Controls.Add(this.labelRealAmountEnd);
            this.groupBox1.Controls.Add(this.txtRealAmountEnd);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            this.dTPInventoryDateBegin.Name = "dTPInventoryDate";
            this.dTPInventoryDateBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPInventoryDateBegin.TabIndex = 2;
            // 
            // labelInventoryDateEnd
            // 
            this.labelInventoryDateEnd.AutoSize = true;
            this.labelInventoryDateEnd.Location = new System.Drawing.Point(223, 46);
            this.labelInventoryDateEnd.Name = "labelInventoryDateEnd";
            this.labelInventoryDateEnd.Size = new System.Drawing.Size(53, 12);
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
            // labelDraneraID_Consumables_ConsumablesName
            // 
            this.labelDraneraID_Consumables_ConsumablesName.AutoSize = true;
            this.labelDraneraID_Consumables_ConsumablesName.Location = new System.Drawing.Point(6, 80);
            this.labelDraneraID_Consumables_ConsumablesName.Name = "labelDraneraID_Consumables_ConsumablesName";
            this.labelDraneraID_Consumables_ConsumablesName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraID_Consumables_ConsumablesName.TabIndex = 5;
            this.labelDraneraID_Consumables_ConsumablesName.Text = "易耗品名称";
            // 
            // txtDraneraID_Consumables_ConsumablesName
            // 
            this.txtDraneraID_Consumables_ConsumablesName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Consumables_ConsumablesName.Name = "txtDraneraID_Consumables_ConsumablesName";
            this.txtDraneraID_Consumables_ConsumablesName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Consumables_ConsumablesName.TabIndex = 6;
            this.txtDraneraID_Consumables_ConsumablesName.Visible = false;
            // 
            // txtConsumablesName
            // 
            this.txtConsumablesName.Location = new System.Drawing.Point(72, 74);
            this.txtConsumablesName.Name = "txtConsumablesName";
            this.txtConsumablesName.Size = new System.Drawing.Size(100, 21);
            this.txtConsumablesName.TabIndex = 7;
            // 
            // pictureBoxDraneraID_Consumables_ConsumablesName
            // 
            this.pictureBoxDraneraID_Consumables_ConsumablesName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Consumables_ConsumablesName.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxDraneraID_Consumables_ConsumablesName.Name = "pictureBoxDraneraID_Consumables_ConsumablesName";
            this.pictureBoxDraneraID_Consumables_ConsumablesName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Consumables_ConsumablesName.TabIndex = 8;
            this.pictureBoxDraneraID_Consumables_ConsumablesName.TabStop = false;
            this.pictureBoxDraneraID_Consumables_ConsumablesName.Click += new System.EventHandler(this.pictureBoxDraneraID_Consumables_ConsumablesName_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 114);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 10;
            this.labelAmount.Text = "系统库存";
            // 
            // txtAmountBegin
            // 
            this.txtAmountBegin.Location = new System.Drawing.Point(72, 108);
            this.txtAmountBegin.Name = "txtAmount";
            this.txtAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtAmountBegin.TabIndex = 11;
            // 
            // labelAmountEnd
            // 
            this.labelAmountEnd.AutoSize = true;
            this.labelAmountEnd.Location = new System.Drawing.Point(223, 114);
            this.labelAmountEnd.Name = "labelAmountEnd";
            this.labelAmountEnd.Size = new System.Drawing.Size(53, 12);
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
            this.labelRealAmount.Text = "实际库存";
            // 
            // txtRealAmountBegin
            // 
            this.txtRealAmountBegin.Location = new System.Drawing.Point(72, 142);
            this.txtRealAmountBegin.Name = "txtRealAmount";
            this.txtRealAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtRealAmountBegin.TabIndex = 16;
            // 
            // labelRealAmountEnd
            // 
            this.labelRealAmountEnd.AutoSize = true;
            this.labelRealAmountEnd.Location = new System.Drawing.Point(223, 148);
            this.labelRealAmountEnd.Name = "labelRealAmountEnd";
            this.labelRealAmountEnd.Size = new System.Drawing.Size(53, 12);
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
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 286);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "易耗品库存查找";
            // 
            // SearchConsumablesAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 336);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchConsumablesAmount";
            this.Text = "易耗品库存";
            this.Load += new System.EventHandler(this.SearchConsumablesAmount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Consumables_ConsumablesName)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelInventoryDate;
        private System.Windows.Forms.DateTimePicker dTPInventoryDateBegin;
        private System.Windows.Forms.Label labelInventoryDateEnd;
        private System.Windows.Forms.DateTimePicker dTPInventoryDateEnd;
        private System.Windows.Forms.Label labelDraneraID_Consumables_ConsumablesName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Consumables_ConsumablesName;
        private System.Windows.Forms.TextBox txtConsumablesName;
        private System.Windows.Forms.TextBox txtDraneraID_Consumables_ConsumablesName;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmountBegin;
        private System.Windows.Forms.Label labelAmountEnd;
        private System.Windows.Forms.TextBox txtAmountEnd;
        private System.Windows.Forms.Label labelRealAmount;
        private System.Windows.Forms.TextBox txtRealAmountBegin;
        private System.Windows.Forms.Label labelRealAmountEnd;
        private System.Windows.Forms.TextBox txtRealAmountEnd;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
