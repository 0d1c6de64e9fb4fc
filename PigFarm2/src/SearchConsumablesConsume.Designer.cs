namespace PigFarm2
{
    partial class SearchConsumablesConsume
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
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.labelDraneraID_Consumables_ConsumablesName = new System.Windows.Forms.Label();
            this.txtConsumablesName = new System.Windows.Forms.TextBox();
            this.txtDraneraID_Consumables_ConsumablesName = new System.Windows.Forms.TextBox();
            this.pictureBoxDraneraID_Consumables_ConsumablesName = new System.Windows.Forms.PictureBox();
            this.labelConsumeTime = new System.Windows.Forms.Label();
            this.dTPConsumeTimeBegin = new System.Windows.Forms.DateTimePicker();
            this.labelConsumeTimeEnd = new System.Windows.Forms.Label();
            this.dTPConsumeTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.labelPigAmount = new System.Windows.Forms.Label();
            this.txtPigAmountBegin = new System.Windows.Forms.TextBox();
            this.labelPigAmountEnd = new System.Windows.Forms.Label();
            this.txtPigAmountEnd = new System.Windows.Forms.TextBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmountBegin = new System.Windows.Forms.TextBox();
            this.labelAmountEnd = new System.Windows.Forms.Label();
            this.txtAmountEnd = new System.Windows.Forms.TextBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.txtPriceBegin = new System.Windows.Forms.TextBox();
            this.labelPriceEnd = new System.Windows.Forms.Label();
            this.txtPriceEnd = new System.Windows.Forms.TextBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Consumables_ConsumablesName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            this.groupBox1.Controls.Add(this.labelDraneraID_Consumables_ConsumablesName);
            this.groupBox1.Controls.Add(this.txtConsumablesName);
            this.groupBox1.Controls.Add(this.txtDraneraID_Consumables_ConsumablesName);
            this.groupBox1.Controls.Add(this.pictureBoxDraneraID_Consumables_ConsumablesName);
            this.groupBox1.Controls.Add(this.labelConsumeTime);
            this.groupBox1.Controls.Add(this.dTPConsumeTimeBegin);
            this.groupBox1.Controls.Add(this.labelConsumeTimeEnd);
            this.groupBox1.Controls.Add(this.dTPConsumeTimeEnd);
            this.groupBox1.Controls.Add(this.labelPigAmount);
            this.groupBox1.Controls.Add(this.txtPigAmountBegin);
            this.groupBox1.Controls.Add(this.labelPigAmountEnd);
            this.groupBox1.Controls.Add(this.txtPigAmountEnd);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmountBegin);
            this.groupBox1.Controls.Add(this.labelAmountEnd);
            this.groupBox1.Controls.Add(this.txtAmountEnd);
            this.groupBox1.Controls.Add(this.labelPrice);
            this.groupBox1.Controls.Add(this.txtPriceBegin);
            this.groupBox1.Controls.Add(this.labelPriceEnd);
            this.groupBox1.Controls.Add(this.txtPriceEnd);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 286);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "易耗品消耗查找";
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(6, 46);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(29, 12);
            this.labelPigStyID.TabIndex = 1;
            this.labelPigStyID.Text = "猪舍";
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.Location = new System.Drawing.Point(72, 40);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.ReadOnly = true;
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 2;
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 3;
            this.txtPigStyID.Visible = false;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(180, 40);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 4;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // labelDraneraID_Consumables_ConsumablesName
            // 
            this.labelDraneraID_Consumables_ConsumablesName.AutoSize = true;
            this.labelDraneraID_Consumables_ConsumablesName.Location = new System.Drawing.Point(223, 46);
            this.labelDraneraID_Consumables_ConsumablesName.Name = "labelDraneraID_Consumables_ConsumablesName";
            this.labelDraneraID_Consumables_ConsumablesName.Size = new System.Drawing.Size(41, 12);
            this.labelDraneraID_Consumables_ConsumablesName.TabIndex = 5;
            this.labelDraneraID_Consumables_ConsumablesName.Text = "易耗品";
            // 
            // txtConsumablesName
            // 
            this.txtConsumablesName.Location = new System.Drawing.Point(286, 40);
            this.txtConsumablesName.Name = "txtConsumablesName";
            this.txtConsumablesName.ReadOnly = true;
            this.txtConsumablesName.Size = new System.Drawing.Size(100, 21);
            this.txtConsumablesName.TabIndex = 6;
            // 
            // txtDraneraID_Consumables_ConsumablesName
            // 
            this.txtDraneraID_Consumables_ConsumablesName.Location = new System.Drawing.Point(0, 800);
            this.txtDraneraID_Consumables_ConsumablesName.Name = "txtDraneraID_Consumables_ConsumablesName";
            this.txtDraneraID_Consumables_ConsumablesName.Size = new System.Drawing.Size(100, 21);
            this.txtDraneraID_Consumables_ConsumablesName.TabIndex = 7;
            this.txtDraneraID_Consumables_ConsumablesName.Visible = false;
            // 
            // pictureBoxDraneraID_Consumables_ConsumablesName
            // 
            this.pictureBoxDraneraID_Consumables_ConsumablesName.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxDraneraID_Consumables_ConsumablesName.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxDraneraID_Consumables_ConsumablesName.Name = "pictureBoxDraneraID_Consumables_ConsumablesName";
            this.pictureBoxDraneraID_Consumables_ConsumablesName.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxDraneraID_Consumables_ConsumablesName.TabIndex = 8;
            this.pictureBoxDraneraID_Consumables_ConsumablesName.TabStop = false;
            this.pictureBoxDraneraID_Consumables_ConsumablesName.Click += new System.EventHandler(this.pictureBoxDraneraID_Consumables_ConsumablesName_Click);
            // 
            // labelConsumeTime
            // 
            this.labelConsumeTime.AutoSize = true;
            this.labelConsumeTime.Location = new System.Drawing.Point(6, 80);
            this.labelConsumeTime.Name = "labelConsumeTime";
            this.labelConsumeTime.Size = new System.Drawing.Size(53, 12);
            this.labelConsumeTime.TabIndex = 9;
            this.labelConsumeTime.Text = "消耗时间";
            // 
            // dTPConsumeTimeBegin
            // 
            this.dTPConsumeTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPConsumeTimeBegin.Location = new System.Drawing.Point(72, 74);
            this.dTPConsumeTimeBegin.Name = "dTPConsumeTimeBegin";
            this.dTPConsumeTimeBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPConsumeTimeBegin.TabIndex = 10;
            // 
            // labelConsumeTimeEnd
            // 
            this.labelConsumeTimeEnd.AutoSize = true;
            this.labelConsumeTimeEnd.Location = new System.Drawing.Point(223, 80);
            this.labelConsumeTimeEnd.Name = "labelConsumeTimeEnd";
            this.labelConsumeTimeEnd.Size = new System.Drawing.Size(17, 12);
            this.labelConsumeTimeEnd.TabIndex = 11;
            this.labelConsumeTimeEnd.Text = "到";
            // 
            // dTPConsumeTimeEnd
            // 
            this.dTPConsumeTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPConsumeTimeEnd.Location = new System.Drawing.Point(286, 74);
            this.dTPConsumeTimeEnd.Name = "dTPConsumeTimeEnd";
            this.dTPConsumeTimeEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPConsumeTimeEnd.TabIndex = 12;
            // 
            // labelPigAmount
            // 
            this.labelPigAmount.AutoSize = true;
            this.labelPigAmount.Location = new System.Drawing.Point(6, 114);
            this.labelPigAmount.Name = "labelPigAmount";
            this.labelPigAmount.Size = new System.Drawing.Size(53, 12);
            this.labelPigAmount.TabIndex = 13;
            this.labelPigAmount.Text = "猪只数量";
            // 
            // txtPigAmountBegin
            // 
            this.txtPigAmountBegin.Location = new System.Drawing.Point(72, 108);
            this.txtPigAmountBegin.Name = "txtPigAmountBegin";
            this.txtPigAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtPigAmountBegin.TabIndex = 14;
            // 
            // labelPigAmountEnd
            // 
            this.labelPigAmountEnd.AutoSize = true;
            this.labelPigAmountEnd.Location = new System.Drawing.Point(223, 114);
            this.labelPigAmountEnd.Name = "labelPigAmountEnd";
            this.labelPigAmountEnd.Size = new System.Drawing.Size(17, 12);
            this.labelPigAmountEnd.TabIndex = 15;
            this.labelPigAmountEnd.Text = "到";
            // 
            // txtPigAmountEnd
            // 
            this.txtPigAmountEnd.Location = new System.Drawing.Point(286, 108);
            this.txtPigAmountEnd.Name = "txtPigAmountEnd";
            this.txtPigAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtPigAmountEnd.TabIndex = 16;
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 148);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(29, 12);
            this.labelAmount.TabIndex = 17;
            this.labelAmount.Text = "数量";
            // 
            // txtAmountBegin
            // 
            this.txtAmountBegin.Location = new System.Drawing.Point(72, 142);
            this.txtAmountBegin.Name = "txtAmountBegin";
            this.txtAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtAmountBegin.TabIndex = 18;
            // 
            // labelAmountEnd
            // 
            this.labelAmountEnd.AutoSize = true;
            this.labelAmountEnd.Location = new System.Drawing.Point(223, 148);
            this.labelAmountEnd.Name = "labelAmountEnd";
            this.labelAmountEnd.Size = new System.Drawing.Size(17, 12);
            this.labelAmountEnd.TabIndex = 19;
            this.labelAmountEnd.Text = "到";
            // 
            // txtAmountEnd
            // 
            this.txtAmountEnd.Location = new System.Drawing.Point(286, 142);
            this.txtAmountEnd.Name = "txtAmountEnd";
            this.txtAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtAmountEnd.TabIndex = 20;
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(6, 182);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(29, 12);
            this.labelPrice.TabIndex = 21;
            this.labelPrice.Text = "价格";
            // 
            // txtPriceBegin
            // 
            this.txtPriceBegin.Location = new System.Drawing.Point(72, 176);
            this.txtPriceBegin.Name = "txtPriceBegin";
            this.txtPriceBegin.Size = new System.Drawing.Size(100, 21);
            this.txtPriceBegin.TabIndex = 22;
            // 
            // labelPriceEnd
            // 
            this.labelPriceEnd.AutoSize = true;
            this.labelPriceEnd.Location = new System.Drawing.Point(223, 182);
            this.labelPriceEnd.Name = "labelPriceEnd";
            this.labelPriceEnd.Size = new System.Drawing.Size(17, 12);
            this.labelPriceEnd.TabIndex = 23;
            this.labelPriceEnd.Text = "到";
            // 
            // txtPriceEnd
            // 
            this.txtPriceEnd.Location = new System.Drawing.Point(286, 176);
            this.txtPriceEnd.Name = "txtPriceEnd";
            this.txtPriceEnd.Size = new System.Drawing.Size(100, 21);
            this.txtPriceEnd.TabIndex = 24;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(6, 216);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 25;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(72, 210);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 26;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 244);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchConsumablesConsume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 310);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchConsumablesConsume";
            this.Text = "易耗品消耗";
            this.Load += new System.EventHandler(this.SearchConsumablesConsume_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraneraID_Consumables_ConsumablesName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.Label labelDraneraID_Consumables_ConsumablesName;
        private System.Windows.Forms.TextBox txtConsumablesName;
        private System.Windows.Forms.TextBox txtDraneraID_Consumables_ConsumablesName;
        private System.Windows.Forms.PictureBox pictureBoxDraneraID_Consumables_ConsumablesName;
        private System.Windows.Forms.Label labelConsumeTime;
        private System.Windows.Forms.DateTimePicker dTPConsumeTimeBegin;
        private System.Windows.Forms.Label labelConsumeTimeEnd;
        private System.Windows.Forms.DateTimePicker dTPConsumeTimeEnd;
        private System.Windows.Forms.Label labelPigAmount;
        private System.Windows.Forms.TextBox txtPigAmountBegin;
        private System.Windows.Forms.Label labelPigAmountEnd;
        private System.Windows.Forms.TextBox txtPigAmountEnd;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmountBegin;
        private System.Windows.Forms.Label labelAmountEnd;
        private System.Windows.Forms.TextBox txtAmountEnd;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.TextBox txtPriceBegin;
        private System.Windows.Forms.Label labelPriceEnd;
        private System.Windows.Forms.TextBox txtPriceEnd;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button button1;
    }
}
