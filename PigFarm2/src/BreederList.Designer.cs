namespace PigFarm2
{
    partial class BreederList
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BreederList));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.labelPigStyID = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.cbIsOut0 = new System.Windows.Forms.CheckBox();
            this.cbIsOut1 = new System.Windows.Forms.CheckBox();
            this.cbSex1 = new System.Windows.Forms.CheckBox();
            this.cbSex0 = new System.Windows.Forms.CheckBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.dTPSearchTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbPageNo = new System.Windows.Forms.ComboBox();
            this.btnGoPage = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(13, 69);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(686, 288);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "耳号信息";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(680, 268);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(300, 41);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(50, 21);
            this.txtEarNumber.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(267, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "耳号";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(380, 43);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(47, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(646, 358);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(50, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "确定";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // labelPigStyID
            // 
            this.labelPigStyID.AutoSize = true;
            this.labelPigStyID.Location = new System.Drawing.Point(175, 45);
            this.labelPigStyID.Name = "labelPigStyID";
            this.labelPigStyID.Size = new System.Drawing.Size(29, 12);
            this.labelPigStyID.TabIndex = 8;
            this.labelPigStyID.Text = "猪舍";
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.Location = new System.Drawing.Point(207, 42);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new System.Drawing.Size(45, 21);
            this.txtPigStyNumber.TabIndex = 9;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPigStyID.Image")));
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(291, 4);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 10;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Visible = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // cbIsOut0
            // 
            this.cbIsOut0.AutoSize = true;
            this.cbIsOut0.Location = new System.Drawing.Point(494, 47);
            this.cbIsOut0.Name = "cbIsOut0";
            this.cbIsOut0.Size = new System.Drawing.Size(48, 16);
            this.cbIsOut0.TabIndex = 12;
            this.cbIsOut0.Text = "离场";
            this.cbIsOut0.UseVisualStyleBackColor = true;
            this.cbIsOut0.CheckedChanged += new System.EventHandler(this.cbIsOut0_CheckedChanged);
            // 
            // cbIsOut1
            // 
            this.cbIsOut1.AutoSize = true;
            this.cbIsOut1.Location = new System.Drawing.Point(436, 46);
            this.cbIsOut1.Name = "cbIsOut1";
            this.cbIsOut1.Size = new System.Drawing.Size(48, 16);
            this.cbIsOut1.TabIndex = 11;
            this.cbIsOut1.Text = "在场";
            this.cbIsOut1.UseVisualStyleBackColor = true;
            this.cbIsOut1.CheckedChanged += new System.EventHandler(this.cbIsOut1_CheckedChanged);
            // 
            // cbSex1
            // 
            this.cbSex1.AutoSize = true;
            this.cbSex1.Location = new System.Drawing.Point(549, 48);
            this.cbSex1.Name = "cbSex1";
            this.cbSex1.Size = new System.Drawing.Size(48, 16);
            this.cbSex1.TabIndex = 13;
            this.cbSex1.Text = "公猪";
            this.cbSex1.UseVisualStyleBackColor = true;
            this.cbSex1.CheckedChanged += new System.EventHandler(this.cbSex1_CheckedChanged);
            // 
            // cbSex0
            // 
            this.cbSex0.AutoSize = true;
            this.cbSex0.Location = new System.Drawing.Point(598, 48);
            this.cbSex0.Name = "cbSex0";
            this.cbSex0.Size = new System.Drawing.Size(48, 16);
            this.cbSex0.TabIndex = 14;
            this.cbSex0.Text = "母猪";
            this.cbSex0.UseVisualStyleBackColor = true;
            this.cbSex0.CheckedChanged += new System.EventHandler(this.cbSex0_CheckedChanged);
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(45, 378);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 16;
            this.txtPigStyID.Visible = false;
            // 
            // dTPSearchTime
            // 
            this.dTPSearchTime.Location = new System.Drawing.Point(55, 42);
            this.dTPSearchTime.Name = "dTPSearchTime";
            this.dTPSearchTime.Size = new System.Drawing.Size(104, 21);
            this.dTPSearchTime.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "时间";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(653, 42);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(46, 23);
            this.button3.TabIndex = 19;
            this.button3.Text = "全部";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.cbPageNo);
            this.panel1.Controls.Add(this.btnGoPage);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnPre);
            this.panel1.Controls.Add(this.pictureBoxPigStyID);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(731, 31);
            this.panel1.TabIndex = 20;
            // 
            // cbPageNo
            // 
            this.cbPageNo.FormattingEnabled = true;
            this.cbPageNo.Location = new System.Drawing.Point(144, 6);
            this.cbPageNo.Name = "cbPageNo";
            this.cbPageNo.Size = new System.Drawing.Size(73, 20);
            this.cbPageNo.TabIndex = 2;
            // 
            // btnGoPage
            // 
            this.btnGoPage.Location = new System.Drawing.Point(224, 3);
            this.btnGoPage.Name = "btnGoPage";
            this.btnGoPage.Size = new System.Drawing.Size(28, 23);
            this.btnGoPage.TabIndex = 3;
            this.btnGoPage.Text = "Go";
            this.btnGoPage.UseVisualStyleBackColor = true;
            this.btnGoPage.Click += new System.EventHandler(this.btnGoPage_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(74, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(53, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "下一页";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.Location = new System.Drawing.Point(12, 4);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(55, 23);
            this.btnPre.TabIndex = 0;
            this.btnPre.Text = "上一页";
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // BreederList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 394);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dTPSearchTime);
            this.Controls.Add(this.txtPigStyID);
            this.Controls.Add(this.cbSex0);
            this.Controls.Add(this.cbSex1);
            this.Controls.Add(this.cbIsOut0);
            this.Controls.Add(this.cbIsOut1);
            this.Controls.Add(this.labelPigStyID);
            this.Controls.Add(this.txtPigStyNumber);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEarNumber);
            this.Controls.Add(this.groupBox1);
            this.Name = "BreederList";
            this.Text = "耳号选择";
            this.Load += new System.EventHandler(this.BreederList_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label labelPigStyID;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.CheckBox cbIsOut0;
        private System.Windows.Forms.CheckBox cbIsOut1;
        private System.Windows.Forms.CheckBox cbSex1;
        private System.Windows.Forms.CheckBox cbSex0;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.DateTimePicker dTPSearchTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbPageNo;
        private System.Windows.Forms.Button btnGoPage;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPre;
    }
}
