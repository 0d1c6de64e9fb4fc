namespace PigFarm2
{
    partial class SearchPiggyMoveSty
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelMoveTime = new System.Windows.Forms.Label();
            this.dTPMoveTimeBegin = new System.Windows.Forms.DateTimePicker();
            this.labelMoveTimeEnd = new System.Windows.Forms.Label();
            this.dTPMoveTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.labelSowEarNumber = new System.Windows.Forms.Label();
            this.txtSowEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxSowEarNumber = new System.Windows.Forms.PictureBox();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxEarNumber = new System.Windows.Forms.PictureBox();
            this.labelIntoPigStyID = new System.Windows.Forms.Label();
            this.txtIntoPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtIntoPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxIntoPigStyID = new System.Windows.Forms.PictureBox();
            this.labelIntoSowEarNumber = new System.Windows.Forms.Label();
            this.txtIntoSowEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxIntoSowEarNumber = new System.Windows.Forms.PictureBox();
            this.labelAmount = new System.Windows.Forms.Label();
            this.txtAmountBegin = new System.Windows.Forms.TextBox();
            this.labelAmountEnd = new System.Windows.Forms.Label();
            this.txtAmountEnd = new System.Windows.Forms.TextBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.txtWeightBegin = new System.Windows.Forms.TextBox();
            this.labelWeightEnd = new System.Windows.Forms.Label();
            this.txtWeightEnd = new System.Windows.Forms.TextBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoSowEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelMoveTime);
            this.groupBox1.Controls.Add(this.dTPMoveTimeBegin);
            this.groupBox1.Controls.Add(this.labelMoveTimeEnd);
            this.groupBox1.Controls.Add(this.dTPMoveTimeEnd);
            this.groupBox1.Controls.Add(this.labelPigStyID);
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxPigStyID);
            this.groupBox1.Controls.Add(this.labelSowEarNumber);
            this.groupBox1.Controls.Add(this.txtSowEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxSowEarNumber);
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            this.groupBox1.Controls.Add(this.labelIntoPigStyID);
            this.groupBox1.Controls.Add(this.txtIntoPigStyNumber);
            this.groupBox1.Controls.Add(this.txtIntoPigStyID);
            this.groupBox1.Controls.Add(this.pictureBoxIntoPigStyID);
            this.groupBox1.Controls.Add(this.labelIntoSowEarNumber);
            this.groupBox1.Controls.Add(this.txtIntoSowEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxIntoSowEarNumber);
            this.groupBox1.Controls.Add(this.labelAmount);
            this.groupBox1.Controls.Add(this.txtAmountBegin);
            this.groupBox1.Controls.Add(this.labelAmountEnd);
            this.groupBox1.Controls.Add(this.txtAmountEnd);
            this.groupBox1.Controls.Add(this.labelWeight);
            this.groupBox1.Controls.Add(this.txtWeightBegin);
            this.groupBox1.Controls.Add(this.labelWeightEnd);
            this.groupBox1.Controls.Add(this.txtWeightEnd);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 354);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "哺乳仔猪拼窝查找";
            // 
            // labelMoveTime
            // 
            this.labelMoveTime.AutoSize = true;
            this.labelMoveTime.Location = new System.Drawing.Point(6, 46);
            this.labelMoveTime.Name = "labelMoveTime";
            this.labelMoveTime.Size = new System.Drawing.Size(53, 12);
            this.labelMoveTime.TabIndex = 1;
            this.labelMoveTime.Text = "拼窝时间";
            // 
            // dTPMoveTimeBegin
            // 
            this.dTPMoveTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPMoveTimeBegin.Location = new System.Drawing.Point(72, 40);
            this.dTPMoveTimeBegin.Name = "dTPMoveTimeBegin";
            this.dTPMoveTimeBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPMoveTimeBegin.TabIndex = 2;
            // 
            // labelMoveTimeEnd
            // 
            this.labelMoveTimeEnd.AutoSize = true;
            this.labelMoveTimeEnd.Location = new System.Drawing.Point(223, 46);
            this.labelMoveTimeEnd.Name = "labelMoveTimeEnd";
            this.labelMoveTimeEnd.Size = new System.Drawing.Size(17, 12);
            this.labelMoveTimeEnd.TabIndex = 3;
            this.labelMoveTimeEnd.Text = "到";
            // 
            // dTPMoveTimeEnd
            // 
            this.dTPMoveTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPMoveTimeEnd.Location = new System.Drawing.Point(286, 40);
            this.dTPMoveTimeEnd.Name = "dTPMoveTimeEnd";
            this.dTPMoveTimeEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPMoveTimeEnd.TabIndex = 4;
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(6, 80);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(53, 12);
            this.labelPigStyID.TabIndex = 5;
            this.labelPigStyID.Text = "拼窝舍号";
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.Location = new System.Drawing.Point(72, 74);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.ReadOnly = true;
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 7;
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 6;
            this.txtPigStyID.Visible = false;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 8;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // labelSowEarNumber
            // 
            this.labelSowEarNumber.AutoSize = true;
            this.labelSowEarNumber.Location = new System.Drawing.Point(223, 80);
            this.labelSowEarNumber.Name = "labelSowEarNumber";
            this.labelSowEarNumber.Size = new System.Drawing.Size(77, 12);
            this.labelSowEarNumber.TabIndex = 10;
            this.labelSowEarNumber.Text = "拼窝母猪耳号";
            // 
            // txtSowEarNumber
            // 
            this.txtSowEarNumber.Location = new System.Drawing.Point(286, 74);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtSowEarNumber.TabIndex = 11;
            // 
            // pictureBoxSowEarNumber
            // 
            this.pictureBoxSowEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxSowEarNumber.Location = new System.Drawing.Point(394, 74);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 12;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new System.EventHandler(this.pictureBoxSowEarNumber_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(6, 114);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(77, 12);
            this.labelEarNumber.TabIndex = 14;
            this.labelEarNumber.Text = "拼窝仔猪耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(72, 108);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 15;
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(180, 108);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 16;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelIntoPigStyID
            // 
            this.labelIntoPigStyID.AutoSize = true;
            this.labelIntoPigStyID.Location = new System.Drawing.Point(223, 114);
            this.labelIntoPigStyID.Name = "labelIntoPigStyID";
            this.labelIntoPigStyID.Size = new System.Drawing.Size(53, 12);
            this.labelIntoPigStyID.TabIndex = 18;
            this.labelIntoPigStyID.Text = "拼入舍号";
            // 
            // txtIntoPigStyNumber
            // 
            this.txtIntoPigStyNumber.Location = new System.Drawing.Point(286, 108);
            this.txtIntoPigStyNumber.Name = "txtIntoPigStyNumber";
            this.txtIntoPigStyNumber.ReadOnly = true;
            this.txtIntoPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtIntoPigStyNumber.TabIndex = 20;
            // 
            // txtIntoPigStyID
            // 
            this.txtIntoPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtIntoPigStyID.Name = "txtIntoPigStyID";
            this.txtIntoPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtIntoPigStyID.TabIndex = 19;
            this.txtIntoPigStyID.Visible = false;
            // 
            // pictureBoxIntoPigStyID
            // 
            this.pictureBoxIntoPigStyID.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxIntoPigStyID.Location = new System.Drawing.Point(394, 108);
            this.pictureBoxIntoPigStyID.Name = "pictureBoxIntoPigStyID";
            this.pictureBoxIntoPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxIntoPigStyID.TabIndex = 21;
            this.pictureBoxIntoPigStyID.TabStop = false;
            this.pictureBoxIntoPigStyID.Click += new System.EventHandler(this.pictureBoxIntoPigStyID_Click);
            // 
            // labelIntoSowEarNumber
            // 
            this.labelIntoSowEarNumber.AutoSize = true;
            this.labelIntoSowEarNumber.Location = new System.Drawing.Point(6, 148);
            this.labelIntoSowEarNumber.Name = "labelIntoSowEarNumber";
            this.labelIntoSowEarNumber.Size = new System.Drawing.Size(77, 12);
            this.labelIntoSowEarNumber.TabIndex = 23;
            this.labelIntoSowEarNumber.Text = "拼入母猪耳号";
            // 
            // txtIntoSowEarNumber
            // 
            this.txtIntoSowEarNumber.Location = new System.Drawing.Point(72, 142);
            this.txtIntoSowEarNumber.Name = "txtIntoSowEarNumber";
            this.txtIntoSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtIntoSowEarNumber.TabIndex = 24;
            // 
            // pictureBoxIntoSowEarNumber
            // 
            this.pictureBoxIntoSowEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxIntoSowEarNumber.Location = new System.Drawing.Point(180, 142);
            this.pictureBoxIntoSowEarNumber.Name = "pictureBoxIntoSowEarNumber";
            this.pictureBoxIntoSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxIntoSowEarNumber.TabIndex = 25;
            this.pictureBoxIntoSowEarNumber.TabStop = false;
            this.pictureBoxIntoSowEarNumber.Click += new System.EventHandler(this.pictureBoxIntoSowEarNumber_Click);
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(6, 182);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(53, 12);
            this.labelAmount.TabIndex = 27;
            this.labelAmount.Text = "拼窝数量";
            // 
            // txtAmountBegin
            // 
            this.txtAmountBegin.Location = new System.Drawing.Point(72, 176);
            this.txtAmountBegin.Name = "txtAmountBegin";
            this.txtAmountBegin.Size = new System.Drawing.Size(100, 21);
            this.txtAmountBegin.TabIndex = 28;
            // 
            // labelAmountEnd
            // 
            this.labelAmountEnd.AutoSize = true;
            this.labelAmountEnd.Location = new System.Drawing.Point(223, 182);
            this.labelAmountEnd.Name = "labelAmountEnd";
            this.labelAmountEnd.Size = new System.Drawing.Size(17, 12);
            this.labelAmountEnd.TabIndex = 29;
            this.labelAmountEnd.Text = "到";
            // 
            // txtAmountEnd
            // 
            this.txtAmountEnd.Location = new System.Drawing.Point(286, 176);
            this.txtAmountEnd.Name = "txtAmountEnd";
            this.txtAmountEnd.Size = new System.Drawing.Size(100, 21);
            this.txtAmountEnd.TabIndex = 30;
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(6, 216);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(53, 12);
            this.labelWeight.TabIndex = 32;
            this.labelWeight.Text = "拼窝重量";
            // 
            // txtWeightBegin
            // 
            this.txtWeightBegin.Location = new System.Drawing.Point(72, 210);
            this.txtWeightBegin.Name = "txtWeightBegin";
            this.txtWeightBegin.Size = new System.Drawing.Size(100, 21);
            this.txtWeightBegin.TabIndex = 33;
            // 
            // labelWeightEnd
            // 
            this.labelWeightEnd.AutoSize = true;
            this.labelWeightEnd.Location = new System.Drawing.Point(223, 216);
            this.labelWeightEnd.Name = "labelWeightEnd";
            this.labelWeightEnd.Size = new System.Drawing.Size(17, 12);
            this.labelWeightEnd.TabIndex = 34;
            this.labelWeightEnd.Text = "到";
            // 
            // txtWeightEnd
            // 
            this.txtWeightEnd.Location = new System.Drawing.Point(286, 210);
            this.txtWeightEnd.Name = "txtWeightEnd";
            this.txtWeightEnd.Size = new System.Drawing.Size(100, 21);
            this.txtWeightEnd.TabIndex = 35;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(6, 250);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 37;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(72, 244);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 38;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 244);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchPiggyMoveSty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 404);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchPiggyMoveSty";
            this.Text = "哺乳仔猪拼窝";
            this.Load += new System.EventHandler(this.SearchPiggyMoveSty_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIntoSowEarNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelMoveTime;
        private System.Windows.Forms.DateTimePicker dTPMoveTimeBegin;
        private System.Windows.Forms.Label labelMoveTimeEnd;
        private System.Windows.Forms.DateTimePicker dTPMoveTimeEnd;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.TextBox txtPigStyIDBegin;
        private System.Windows.Forms.Label labelPigStyIDEnd;
        private System.Windows.Forms.TextBox txtPigStyIDEnd;
        private System.Windows.Forms.Label labelSowEarNumber;
        private System.Windows.Forms.TextBox txtSowEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxSowEarNumber;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;
        private System.Windows.Forms.Label labelIntoPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxIntoPigStyID;
        private System.Windows.Forms.TextBox txtIntoPigStyNumber;
        private System.Windows.Forms.TextBox txtIntoPigStyID;
        private System.Windows.Forms.TextBox txtIntoPigStyIDBegin;
        private System.Windows.Forms.Label labelIntoPigStyIDEnd;
        private System.Windows.Forms.TextBox txtIntoPigStyIDEnd;
        private System.Windows.Forms.Label labelIntoSowEarNumber;
        private System.Windows.Forms.TextBox txtIntoSowEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxIntoSowEarNumber;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.TextBox txtAmountBegin;
        private System.Windows.Forms.Label labelAmountEnd;
        private System.Windows.Forms.TextBox txtAmountEnd;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.TextBox txtWeightBegin;
        private System.Windows.Forms.Label labelWeightEnd;
        private System.Windows.Forms.TextBox txtWeightEnd;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
