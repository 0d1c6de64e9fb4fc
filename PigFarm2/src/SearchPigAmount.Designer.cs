namespace PigFarm2
{
    partial class SearchPigAmount
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchPigAmount));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.labelInventoryDate = new System.Windows.Forms.Label();
            this.dTPInventoryDateBegin = new System.Windows.Forms.DateTimePicker();
            this.labelInventoryDateEnd = new System.Windows.Forms.Label();
            this.dTPInventoryDateEnd = new System.Windows.Forms.DateTimePicker();
            this.labelMatherEarNumber = new System.Windows.Forms.Label();
            this.txtMatherEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxMatherEarNumber = new System.Windows.Forms.PictureBox();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxEarNumber = new System.Windows.Forms.PictureBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmountBegin = new System.Windows.Forms.TextBox();
            this.labelAmountEnd = new System.Windows.Forms.Label();
            this.txtAmountEnd = new System.Windows.Forms.TextBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.txtWeightBegin = new System.Windows.Forms.TextBox();
            this.labelWeightEnd = new System.Windows.Forms.Label();
            this.txtWeightEnd = new System.Windows.Forms.TextBox();
            this.labelRealAmount = new System.Windows.Forms.Label();
            this.txtRealAmountBegin = new System.Windows.Forms.TextBox();
            this.labelRealAmountEnd = new System.Windows.Forms.Label();
            this.txtRealAmountEnd = new System.Windows.Forms.TextBox();
            this.labelRealWeight = new System.Windows.Forms.Label();
            this.txtRealWeightBegin = new System.Windows.Forms.TextBox();
            this.labelRealWeightEnd = new System.Windows.Forms.Label();
            this.txtRealWeightEnd = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMatherEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            this.groupBox1.Controls.Add(this.labelInventoryDate);
            this.groupBox1.Controls.Add(this.dTPInventoryDateBegin);
            this.groupBox1.Controls.Add(this.labelInventoryDateEnd);
            this.groupBox1.Controls.Add(this.dTPInventoryDateEnd);
            this.groupBox1.Controls.Add(this.labelMatherEarNumber);
            this.groupBox1.Controls.Add(this.txtMatherEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxMatherEarNumber);
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmountBegin);
            this.groupBox1.Controls.Add(this.labelAmountEnd);
            this.groupBox1.Controls.Add(this.txtAmountEnd);
            this.groupBox1.Controls.Add(this.labelWeight);
            this.groupBox1.Controls.Add(this.txtWeightBegin);
            this.groupBox1.Controls.Add(this.labelWeightEnd);
            this.groupBox1.Controls.Add(this.txtWeightEnd);
            this.groupBox1.Controls.Add(this.labelRealAmount);
            this.groupBox1.Controls.Add(this.txtRealAmountBegin);
            this.groupBox1.Controls.Add(this.labelRealAmountEnd);
            this.groupBox1.Controls.Add(this.txtRealAmountEnd);
            this.groupBox1.Controls.Add(this.labelRealWeight);
            this.groupBox1.Controls.Add(this.txtRealWeightBegin);
            this.groupBox1.Controls.Add(this.labelRealWeightEnd);
            this.groupBox1.Controls.Add(this.txtRealWeightEnd);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 388);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "猪只盘点查找";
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
            this.txtPigStyNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtPigStyNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtPigStyNumber.Location = new System.Drawing.Point(72, 40);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 3;
            this.txtPigStyNumber.Leave += new System.EventHandler(this.txtPigStyNumber_Leave);
            this.txtPigStyNumber.Enter += new System.EventHandler(this.txtPigStyNumber_Enter);
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 2;
            this.txtPigStyID.Visible = false;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPigStyID.Image")));
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(180, 40);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 4;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // labelInventoryDate
            // 
            this.labelInventoryDate.AutoSize = true;
            this.labelInventoryDate.Location = new System.Drawing.Point(6, 80);
            this.labelInventoryDate.Name = "labelInventoryDate";
            this.labelInventoryDate.Size = new System.Drawing.Size(53, 12);
            this.labelInventoryDate.TabIndex = 6;
            this.labelInventoryDate.Text = "盘点时间";
            // 
            // dTPInventoryDateBegin
            // 
            this.dTPInventoryDateBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPInventoryDateBegin.Location = new System.Drawing.Point(72, 74);
            this.dTPInventoryDateBegin.Name = "dTPInventoryDateBegin";
            this.dTPInventoryDateBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPInventoryDateBegin.TabIndex = 7;
            // 
            // labelInventoryDateEnd
            // 
            this.labelInventoryDateEnd.AutoSize = true;
            this.labelInventoryDateEnd.Location = new System.Drawing.Point(223, 80);
            this.labelInventoryDateEnd.Name = "labelInventoryDateEnd";
            this.labelInventoryDateEnd.Size = new System.Drawing.Size(17, 12);
            this.labelInventoryDateEnd.TabIndex = 8;
            this.labelInventoryDateEnd.Text = "到";
            // 
            // dTPInventoryDateEnd
            // 
            this.dTPInventoryDateEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPInventoryDateEnd.Location = new System.Drawing.Point(286, 74);
            this.dTPInventoryDateEnd.Name = "dTPInventoryDateEnd";
            this.dTPInventoryDateEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPInventoryDateEnd.TabIndex = 9;
            // 
            // labelMatherEarNumber
            // 
            this.labelMatherEarNumber.AutoSize = true;
            this.labelMatherEarNumber.Location = new System.Drawing.Point(6, 114);
            this.labelMatherEarNumber.Name = "labelMatherEarNumber";
            this.labelMatherEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelMatherEarNumber.TabIndex = 10;
            this.labelMatherEarNumber.Text = "母猪耳号";
            // 
            // txtMatherEarNumber
            // 
            this.txtMatherEarNumber.Location = new System.Drawing.Point(72, 108);
            this.txtMatherEarNumber.Name = "txtMatherEarNumber";
            this.txtMatherEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtMatherEarNumber.TabIndex = 11;
            // 
            // pictureBoxMatherEarNumber
            // 
            this.pictureBoxMatherEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMatherEarNumber.Image")));
            this.pictureBoxMatherEarNumber.Location = new System.Drawing.Point(180, 108);
            this.pictureBoxMatherEarNumber.Name = "pictureBoxMatherEarNumber";
            this.pictureBoxMatherEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxMatherEarNumber.TabIndex = 12;
            this.pictureBoxMatherEarNumber.TabStop = false;
            this.pictureBoxMatherEarNumber.Click += new System.EventHandler(this.pictureBoxMatherEarNumber_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(223, 114);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(29, 12);
            this.labelEarNumber.TabIndex = 14;
            this.labelEarNumber.Text = "耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(286, 108);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 15;
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEarNumber.Image")));
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(394, 108);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 16;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 148);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 18;
            this.labelAmount.Text = "系统数量";
            // 
            // txtAmountBegin
            // 
            this.txtAmountBegin.Location = new System.Drawing.Point(72, 142);
            this.txtAmountBegin.Name = "txtAmountBegin";
            this.txtAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtAmountBegin.TabIndex = 19;
            // 
            // labelAmountEnd
            // 
            this.labelAmountEnd.AutoSize = true;
            this.labelAmountEnd.Location = new System.Drawing.Point(223, 148);
            this.labelAmountEnd.Name = "labelAmountEnd";
            this.labelAmountEnd.Size = new System.Drawing.Size(17, 12);
            this.labelAmountEnd.TabIndex = 20;
            this.labelAmountEnd.Text = "到";
            // 
            // txtAmountEnd
            // 
            this.txtAmountEnd.Location = new System.Drawing.Point(286, 142);
            this.txtAmountEnd.Name = "txtAmountEnd";
            this.txtAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtAmountEnd.TabIndex = 21;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(6, 182);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(53, 12);
            this.labelWeight.TabIndex = 23;
            this.labelWeight.Text = "系统重量";
            // 
            // txtWeightBegin
            // 
            this.txtWeightBegin.Location = new System.Drawing.Point(72, 176);
            this.txtWeightBegin.Name = "txtWeightBegin";
            this.txtWeightBegin.Size = new System.Drawing.Size(100, 21);
            this.txtWeightBegin.TabIndex = 24;
            // 
            // labelWeightEnd
            // 
            this.labelWeightEnd.AutoSize = true;
            this.labelWeightEnd.Location = new System.Drawing.Point(223, 182);
            this.labelWeightEnd.Name = "labelWeightEnd";
            this.labelWeightEnd.Size = new System.Drawing.Size(17, 12);
            this.labelWeightEnd.TabIndex = 25;
            this.labelWeightEnd.Text = "到";
            // 
            // txtWeightEnd
            // 
            this.txtWeightEnd.Location = new System.Drawing.Point(286, 176);
            this.txtWeightEnd.Name = "txtWeightEnd";
            this.txtWeightEnd.Size = new System.Drawing.Size(100, 21);
            this.txtWeightEnd.TabIndex = 26;
            // 
            // labelRealAmount
            // 
            this.labelRealAmount.AutoSize = true;
            this.labelRealAmount.Location = new System.Drawing.Point(6, 216);
            this.labelRealAmount.Name = "labelRealAmount";
            this.labelRealAmount.Size = new System.Drawing.Size(53, 12);
            this.labelRealAmount.TabIndex = 28;
            this.labelRealAmount.Text = "实际数量";
            // 
            // txtRealAmountBegin
            // 
            this.txtRealAmountBegin.Location = new System.Drawing.Point(72, 210);
            this.txtRealAmountBegin.Name = "txtRealAmountBegin";
            this.txtRealAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtRealAmountBegin.TabIndex = 29;
            // 
            // labelRealAmountEnd
            // 
            this.labelRealAmountEnd.AutoSize = true;
            this.labelRealAmountEnd.Location = new System.Drawing.Point(223, 216);
            this.labelRealAmountEnd.Name = "labelRealAmountEnd";
            this.labelRealAmountEnd.Size = new System.Drawing.Size(17, 12);
            this.labelRealAmountEnd.TabIndex = 30;
            this.labelRealAmountEnd.Text = "到";
            // 
            // txtRealAmountEnd
            // 
            this.txtRealAmountEnd.Location = new System.Drawing.Point(286, 210);
            this.txtRealAmountEnd.Name = "txtRealAmountEnd";
            this.txtRealAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtRealAmountEnd.TabIndex = 31;
            // 
            // labelRealWeight
            // 
            this.labelRealWeight.AutoSize = true;
            this.labelRealWeight.Location = new System.Drawing.Point(6, 250);
            this.labelRealWeight.Name = "labelRealWeight";
            this.labelRealWeight.Size = new System.Drawing.Size(53, 12);
            this.labelRealWeight.TabIndex = 33;
            this.labelRealWeight.Text = "实际重量";
            // 
            // txtRealWeightBegin
            // 
            this.txtRealWeightBegin.Location = new System.Drawing.Point(72, 244);
            this.txtRealWeightBegin.Name = "txtRealWeightBegin";
            this.txtRealWeightBegin.Size = new System.Drawing.Size(100, 21);
            this.txtRealWeightBegin.TabIndex = 34;
            // 
            // labelRealWeightEnd
            // 
            this.labelRealWeightEnd.AutoSize = true;
            this.labelRealWeightEnd.Location = new System.Drawing.Point(223, 250);
            this.labelRealWeightEnd.Name = "labelRealWeightEnd";
            this.labelRealWeightEnd.Size = new System.Drawing.Size(17, 12);
            this.labelRealWeightEnd.TabIndex = 35;
            this.labelRealWeightEnd.Text = "到";
            // 
            // txtRealWeightEnd
            // 
            this.txtRealWeightEnd.Location = new System.Drawing.Point(286, 244);
            this.txtRealWeightEnd.Name = "txtRealWeightEnd";
            this.txtRealWeightEnd.Size = new System.Drawing.Size(100, 21);
            this.txtRealWeightEnd.TabIndex = 36;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 278);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchPigAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 438);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchPigAmount";
            this.Text = "猪只盘点";
            this.Load += new System.EventHandler(this.SearchPigAmount_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMatherEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.TextBox txtPigStyIDBegin;
        private System.Windows.Forms.Label labelPigStyIDEnd;
        private System.Windows.Forms.TextBox txtPigStyIDEnd;
        private System.Windows.Forms.Label labelInventoryDate;
        private System.Windows.Forms.DateTimePicker dTPInventoryDateBegin;
        private System.Windows.Forms.Label labelInventoryDateEnd;
        private System.Windows.Forms.DateTimePicker dTPInventoryDateEnd;
        private System.Windows.Forms.Label labelMatherEarNumber;
        private System.Windows.Forms.TextBox txtMatherEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxMatherEarNumber;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmountBegin;
        private System.Windows.Forms.Label labelAmountEnd;
        private System.Windows.Forms.TextBox txtAmountEnd;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.TextBox txtWeightBegin;
        private System.Windows.Forms.Label labelWeightEnd;
        private System.Windows.Forms.TextBox txtWeightEnd;
        private System.Windows.Forms.Label labelRealAmount;
        private System.Windows.Forms.TextBox txtRealAmountBegin;
        private System.Windows.Forms.Label labelRealAmountEnd;
        private System.Windows.Forms.TextBox txtRealAmountEnd;
        private System.Windows.Forms.Label labelRealWeight;
        private System.Windows.Forms.TextBox txtRealWeightBegin;
        private System.Windows.Forms.Label labelRealWeightEnd;
        private System.Windows.Forms.TextBox txtRealWeightEnd;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
