namespace PigFarm2
{
    partial class EarNumberInPigSty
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelPigStyNumber = new System.Windows.Forms.Label();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.labelSearchTime = new System.Windows.Forms.Label();
            this.dTPSearchTime = new System.Windows.Forms.DateTimePicker();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxEarNumber = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtRecordCount = new System.Windows.Forms.Label();
            this.cbPageNo = new System.Windows.Forms.ComboBox();
            this.btnGoPage = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 76);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(728, 328);
            this.dataGridView1.TabIndex = 12;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelPigStyNumber);
            this.panel2.Controls.Add(this.txtPigStyNumber);
            this.panel2.Controls.Add(this.txtPigStyID);
            this.panel2.Controls.Add(this.pictureBoxPigStyID);
            this.panel2.Controls.Add(this.labelSearchTime);
            this.panel2.Controls.Add(this.dTPSearchTime);
            this.panel2.Controls.Add(this.labelEarNumber);
            this.panel2.Controls.Add(this.txtEarNumber);
            this.panel2.Controls.Add(this.pictureBoxEarNumber);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(728, 45);
            this.panel2.TabIndex = 0;
            // 
            // labelPigStyNumber
            // 
            this.labelPigStyNumber.AutoSize = true;
            this.labelPigStyNumber.Location = new System.Drawing.Point(12, 17);
            this.labelPigStyNumber.Name = "labelPigStyNumber";
            this.labelPigStyNumber.Size = new System.Drawing.Size(29, 12);
            this.labelPigStyNumber.TabIndex = 1;
            this.labelPigStyNumber.Text = "猪舍";
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.Location = new System.Drawing.Point(47, 12);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 2;
            this.txtPigStyNumber.ReadOnly = true;
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(47, 12);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 3;
            this.txtPigStyID.Visible = false;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(153, 10);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 4;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // labelSearchTime
            // 
            this.labelSearchTime.AutoSize = true;
            this.labelSearchTime.Location = new System.Drawing.Point(200, 17);
            this.labelSearchTime.Name = "labelSearchTime";
            this.labelSearchTime.Size = new System.Drawing.Size(29, 12);
            this.labelSearchTime.TabIndex = 5;
            this.labelSearchTime.Text = "日期";
            // 
            // dTPSearchTime
            // 
            this.dTPSearchTime.Location = new System.Drawing.Point(235, 12);
            this.dTPSearchTime.Name = "dTPSearchTime";
            this.dTPSearchTime.Size = new System.Drawing.Size(110, 21);
            this.dTPSearchTime.TabIndex = 6;
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(360, 17);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(29, 12);
            this.labelEarNumber.TabIndex = 7;
            this.labelEarNumber.Text = "耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(395, 12);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 8;
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(501, 10);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 9;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(550, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(60, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtRecordCount);
            this.panel1.Controls.Add(this.cbPageNo);
            this.panel1.Controls.Add(this.btnGoPage);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnPre);
            this.panel1.AutoSize = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(728, 31);
            this.panel1.TabIndex = 11;
            // 
            // txtRecordCount
            // 
            this.txtRecordCount.AutoSize = true;
            this.txtRecordCount.Location = new System.Drawing.Point(344, 9);
            this.txtRecordCount.Name = "txtRecordCount";
            this.txtRecordCount.Size = new System.Drawing.Size(41, 12);
            this.txtRecordCount.TabIndex = 5;
            this.txtRecordCount.Text = "记录数";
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
            this.btnGoPage.Enabled = false;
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
            this.btnNext.Enabled = false;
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
            this.btnPre.Enabled = false;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // EarNumberInPigSty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 404);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "EarNumberInPigSty";
            this.Text = "猪舍存栏耳号";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.TextBox txtPigStyID;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.Label labelSearchTime;
        private System.Windows.Forms.DateTimePicker dTPSearchTime;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label txtRecordCount;
        private System.Windows.Forms.ComboBox cbPageNo;
        private System.Windows.Forms.Button btnGoPage;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPre;
    }
}
