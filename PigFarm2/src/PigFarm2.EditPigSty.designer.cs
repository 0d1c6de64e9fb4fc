namespace PigFarm2
{
    partial class EditPigSty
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditPigSty));
            groupBox1 = new System.Windows.Forms.GroupBox();
            cmbFeedTowerList = new System.Windows.Forms.ComboBox();
            pictureBoxPigStyNumber = new System.Windows.Forms.PictureBox();
            labelPigstyNumber = new System.Windows.Forms.Label();
            txtPigstyNumber = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            labelPigTypeID = new System.Windows.Forms.Label();
            cbPigType = new System.Windows.Forms.ComboBox();
            button1 = new System.Windows.Forms.Button();
            txtParentID = new System.Windows.Forms.TextBox();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxPigStyNumber).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmbFeedTowerList);
            groupBox1.Controls.Add(pictureBoxPigStyNumber);
            groupBox1.Controls.Add(labelPigstyNumber);
            groupBox1.Controls.Add(txtPigstyNumber);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(labelPigTypeID);
            groupBox1.Controls.Add(cbPigType);
            groupBox1.Controls.Add(button1);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(437, 184);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "猪舍管理";
            // 
            // cmbFeedTowerList
            // 
            cmbFeedTowerList.FormattingEnabled = true;
            cmbFeedTowerList.Location = new System.Drawing.Point(86, 67);
            cmbFeedTowerList.Name = "cmbFeedTowerList";
            cmbFeedTowerList.Size = new System.Drawing.Size(121, 20);
            cmbFeedTowerList.TabIndex = 16;
            // 
            // pictureBoxPigStyNumber
            // 
            pictureBoxPigStyNumber.Image = (System.Drawing.Image)resources.GetObject("pictureBoxPigStyNumber.Image");
            pictureBoxPigStyNumber.Location = new System.Drawing.Point(392, 40);
            pictureBoxPigStyNumber.Name = "pictureBoxPigStyNumber";
            pictureBoxPigStyNumber.Size = new System.Drawing.Size(34, 24);
            pictureBoxPigStyNumber.TabIndex = 15;
            pictureBoxPigStyNumber.TabStop = false;
            pictureBoxPigStyNumber.Click += new System.EventHandler(pictureBoxPigStyNumber_Click);
            // 
            // labelPigstyNumber
            // 
            labelPigstyNumber.AutoSize = true;
            labelPigstyNumber.Location = new System.Drawing.Point(223, 46);
            labelPigstyNumber.Name = "labelPigstyNumber";
            labelPigstyNumber.Size = new System.Drawing.Size(29, 12);
            labelPigstyNumber.TabIndex = 4;
            labelPigstyNumber.Text = "舍号";
            // 
            // txtPigstyNumber
            // 
            txtPigstyNumber.Location = new System.Drawing.Point(286, 40);
            txtPigstyNumber.Name = "txtPigstyNumber";
            txtPigstyNumber.Size = new System.Drawing.Size(100, 21);
            txtPigstyNumber.TabIndex = 5;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(20, 70);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 12);
            label1.TabIndex = 7;
            label1.Text = "料塔";
            // 
            // labelPigTypeID
            // 
            labelPigTypeID.AutoSize = true;
            labelPigTypeID.Location = new System.Drawing.Point(20, 46);
            labelPigTypeID.Name = "labelPigTypeID";
            labelPigTypeID.Size = new System.Drawing.Size(29, 12);
            labelPigTypeID.TabIndex = 7;
            labelPigTypeID.Text = "猪类";
            // 
            // cbPigType
            // 
            cbPigType.FormattingEnabled = true;
            cbPigType.Location = new System.Drawing.Point(86, 40);
            cbPigType.Name = "cbPigType";
            cbPigType.Size = new System.Drawing.Size(121, 20);
            cbPigType.TabIndex = 8;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(286, 70);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 12;
            button1.Text = "保存";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // txtParentID
            // 
            txtParentID.Location = new System.Drawing.Point(56, 201);
            txtParentID.Name = "txtParentID";
            txtParentID.Size = new System.Drawing.Size(100, 21);
            txtParentID.TabIndex = 2;
            txtParentID.Visible = false;
            // 
            // EditPigSty
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(461, 234);
            Controls.Add(groupBox1);
            Controls.Add(txtParentID);
            Name = "EditPigSty";
            Text = "猪舍";
            Load += new System.EventHandler(EditPigSty_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxPigStyNumber).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtParentID;
        private System.Windows.Forms.Label labelPigstyNumber;
        private System.Windows.Forms.TextBox txtPigstyNumber;
        private System.Windows.Forms.Label labelPigTypeID;
        private System.Windows.Forms.ComboBox cbPigType;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.ComponentModel.BackgroundWorker worker = null;
        private System.Windows.Forms.PictureBox pictureBoxPigStyNumber;
        private System.Windows.Forms.ComboBox cmbFeedTowerList;
        private System.Windows.Forms.Label label1;
    }
}
