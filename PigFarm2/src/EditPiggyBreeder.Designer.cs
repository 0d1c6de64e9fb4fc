namespace PigFarm2
{
    partial class EditPiggyBreeder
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelBreederTime = new System.Windows.Forms.Label();
            this.dTPBreederTime = new System.Windows.Forms.DateTimePicker();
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
            this.labelDraneraCodd_Sex = new System.Windows.Forms.Label();
            this.cbDraneraCodd_Sex = new System.Windows.Forms.ComboBox();
            this.labelBirthWeight = new System.Windows.Forms.Label();
            this.txtBirthWeight = new System.Windows.Forms.TextBox();
            this.labelDraneraCodu_Variety = new System.Windows.Forms.Label();
            this.cbDraneraCodu_Variety = new System.Windows.Forms.ComboBox();
            this.labelFosterSowEarNumber = new System.Windows.Forms.Label();
            this.txtFosterSowEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxFosterSowEarNumber = new System.Windows.Forms.PictureBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFosterSowEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelBreederTime);
            this.groupBox1.Controls.Add(this.dTPBreederTime);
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
            this.groupBox1.Controls.Add(this.labelDraneraCodd_Sex);
            this.groupBox1.Controls.Add(this.cbDraneraCodd_Sex);
            this.groupBox1.Controls.Add(this.labelBirthWeight);
            this.groupBox1.Controls.Add(this.txtBirthWeight);
            this.groupBox1.Controls.Add(this.labelDraneraCodu_Variety);
            this.groupBox1.Controls.Add(this.cbDraneraCodu_Variety);
            this.groupBox1.Controls.Add(this.labelFosterSowEarNumber);
            this.groupBox1.Controls.Add(this.txtFosterSowEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxFosterSowEarNumber);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "哺乳仔猪育种管理";
            // 
            // labelBreederTime
            // 
            this.labelBreederTime.AutoSize = true;
            this.labelBreederTime.Location = new System.Drawing.Point(6, 46);
            this.labelBreederTime.Name = "labelBreederTime";
            this.labelBreederTime.Size = new System.Drawing.Size(53, 12);
            this.labelBreederTime.TabIndex = 1;
            this.labelBreederTime.Text = "育种时间";
            // 
            // dTPBreederTime
            // 
            this.dTPBreederTime.CustomFormat = "yyyy-MM-dd";
            this.dTPBreederTime.Location = new System.Drawing.Point(72, 40);
            this.dTPBreederTime.Name = "dTPBreederTime";
            this.dTPBreederTime.Size = new System.Drawing.Size(110, 21);
            this.dTPBreederTime.TabIndex = 2;
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(223, 46);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(29, 12);
            this.labelPigStyID.TabIndex = 3;
            this.labelPigStyID.Text = "舍号";
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtPigStyNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtPigStyNumber.Location = new System.Drawing.Point(286, 40);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 5;
            this.txtPigStyNumber.Leave += new System.EventHandler(this.txtPigStyNumber_Leave);
            this.txtPigStyNumber.Enter += new System.EventHandler(this.txtPigStyNumber_Enter);
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(0, 800);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 4;
            this.txtPigStyID.Visible = false;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 6;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // labelSowEarNumber
            // 
            this.labelSowEarNumber.AutoSize = true;
            this.labelSowEarNumber.Location = new System.Drawing.Point(6, 80);
            this.labelSowEarNumber.Name = "labelSowEarNumber";
            this.labelSowEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelSowEarNumber.TabIndex = 8;
            this.labelSowEarNumber.Text = "母猪耳号";
            // 
            // txtSowEarNumber
            // 
            this.txtSowEarNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtSowEarNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtSowEarNumber.Location = new System.Drawing.Point(72, 74);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtSowEarNumber.TabIndex = 9;
            this.txtSowEarNumber.Leave += new System.EventHandler(this.txtSowEarNumber_Leave);
            this.txtSowEarNumber.Enter += new System.EventHandler(this.txtSowEarNumber_Enter);
            // 
            // pictureBoxSowEarNumber
            // 
            this.pictureBoxSowEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxSowEarNumber.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 10;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new System.EventHandler(this.pictureBoxSowEarNumber_Click);
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(223, 80);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelEarNumber.TabIndex = 12;
            this.labelEarNumber.Text = "仔猪耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(286, 74);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 13;
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(394, 74);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 14;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelDraneraCodd_Sex
            // 
            this.labelDraneraCodd_Sex.AutoSize = true;
            this.labelDraneraCodd_Sex.Location = new System.Drawing.Point(6, 114);
            this.labelDraneraCodd_Sex.Name = "labelDraneraCodd_Sex";
            this.labelDraneraCodd_Sex.Size = new System.Drawing.Size(29, 12);
            this.labelDraneraCodd_Sex.TabIndex = 16;
            this.labelDraneraCodd_Sex.Text = "公母";
            // 
            // cbDraneraCodd_Sex
            // 
            this.cbDraneraCodd_Sex.FormattingEnabled = true;
            this.cbDraneraCodd_Sex.Location = new System.Drawing.Point(72, 108);
            this.cbDraneraCodd_Sex.Name = "cbDraneraCodd_Sex";
            this.cbDraneraCodd_Sex.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodd_Sex.TabIndex = 17;
            // 
            // labelBirthWeight
            // 
            this.labelBirthWeight.AutoSize = true;
            this.labelBirthWeight.Location = new System.Drawing.Point(223, 114);
            this.labelBirthWeight.Name = "labelBirthWeight";
            this.labelBirthWeight.Size = new System.Drawing.Size(53, 12);
            this.labelBirthWeight.TabIndex = 19;
            this.labelBirthWeight.Text = "出生重量";
            // 
            // txtBirthWeight
            // 
            this.txtBirthWeight.Location = new System.Drawing.Point(286, 108);
            this.txtBirthWeight.Name = "txtBirthWeight";
            this.txtBirthWeight.Size = new System.Drawing.Size(100, 21);
            this.txtBirthWeight.TabIndex = 20;
            // 
            // labelDraneraCodu_Variety
            // 
            this.labelDraneraCodu_Variety.AutoSize = true;
            this.labelDraneraCodu_Variety.Location = new System.Drawing.Point(6, 148);
            this.labelDraneraCodu_Variety.Name = "labelDraneraCodu_Variety";
            this.labelDraneraCodu_Variety.Size = new System.Drawing.Size(29, 12);
            this.labelDraneraCodu_Variety.TabIndex = 22;
            this.labelDraneraCodu_Variety.Text = "品种";
            // 
            // cbDraneraCodu_Variety
            // 
            this.cbDraneraCodu_Variety.FormattingEnabled = true;
            this.cbDraneraCodu_Variety.Location = new System.Drawing.Point(72, 142);
            this.cbDraneraCodu_Variety.Name = "cbDraneraCodu_Variety";
            this.cbDraneraCodu_Variety.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_Variety.TabIndex = 23;
            // 
            // labelFosterSowEarNumber
            // 
            this.labelFosterSowEarNumber.AutoSize = true;
            this.labelFosterSowEarNumber.Location = new System.Drawing.Point(223, 148);
            this.labelFosterSowEarNumber.Name = "labelFosterSowEarNumber";
            this.labelFosterSowEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelFosterSowEarNumber.TabIndex = 25;
            this.labelFosterSowEarNumber.Text = "寄养母猪";
            // 
            // txtFosterSowEarNumber
            // 
            this.txtFosterSowEarNumber.Location = new System.Drawing.Point(286, 142);
            this.txtFosterSowEarNumber.Name = "txtFosterSowEarNumber";
            this.txtFosterSowEarNumber.ReadOnly = true;
            this.txtFosterSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtFosterSowEarNumber.TabIndex = 26;
            // 
            // pictureBoxFosterSowEarNumber
            // 
            this.pictureBoxFosterSowEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxFosterSowEarNumber.Location = new System.Drawing.Point(394, 142);
            this.pictureBoxFosterSowEarNumber.Name = "pictureBoxFosterSowEarNumber";
            this.pictureBoxFosterSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxFosterSowEarNumber.TabIndex = 27;
            this.pictureBoxFosterSowEarNumber.TabStop = false;
            this.pictureBoxFosterSowEarNumber.Click += new System.EventHandler(this.pictureBoxFosterSowEarNumber_Click);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(223, 182);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 31;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(286, 176);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 32;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 210);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditPiggyBreeder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 370);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditPiggyBreeder";
            this.Text = "哺乳仔猪育种";
            this.Load += new System.EventHandler(this.EditPiggyBreeder_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFosterSowEarNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelBreederTime;
        private System.Windows.Forms.DateTimePicker dTPBreederTime;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.Label labelSowEarNumber;
        private System.Windows.Forms.TextBox txtSowEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxSowEarNumber;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;
        private System.Windows.Forms.Label labelDraneraCodd_Sex;
        private System.Windows.Forms.ComboBox cbDraneraCodd_Sex;
        private System.Windows.Forms.Label labelBirthWeight;
        private System.Windows.Forms.TextBox txtBirthWeight;
        private System.Windows.Forms.Label labelDraneraCodu_Variety;
        private System.Windows.Forms.ComboBox cbDraneraCodu_Variety;
        private System.Windows.Forms.Label labelFosterSowEarNumber;
        private System.Windows.Forms.TextBox txtFosterSowEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxFosterSowEarNumber;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;

    }
}
