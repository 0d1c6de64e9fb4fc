namespace PigFarm2
{
    partial class frmBreeder0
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cbIsOut0 = new System.Windows.Forms.CheckBox();
            this.cbIsOut1 = new System.Windows.Forms.CheckBox();
            this.cbPageNo = new System.Windows.Forms.ComboBox();
            this.btnGoPage = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.txtRecordCount = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.txtRecordCount);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.cbIsOut0);
            this.panel1.Controls.Add(this.cbIsOut1);
            this.panel1.Controls.Add(this.cbPageNo);
            this.panel1.Controls.Add(this.btnGoPage);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnPre);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(865, 34);
            this.panel1.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(580, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 13;
            this.button2.Text = "合格证";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(499, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "资料卡";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbIsOut0
            // 
            this.cbIsOut0.AutoSize = true;
            this.cbIsOut0.Location = new System.Drawing.Point(384, 8);
            this.cbIsOut0.Name = "cbIsOut0";
            this.cbIsOut0.Size = new System.Drawing.Size(108, 16);
            this.cbIsOut0.TabIndex = 11;
            this.cbIsOut0.Text = "只显示离场母猪";
            this.cbIsOut0.UseVisualStyleBackColor = true;
            this.cbIsOut0.CheckedChanged += new System.EventHandler(this.cbIsOut0_CheckedChanged);
            // 
            // cbIsOut1
            // 
            this.cbIsOut1.AutoSize = true;
            this.cbIsOut1.Location = new System.Drawing.Point(269, 9);
            this.cbIsOut1.Name = "cbIsOut1";
            this.cbIsOut1.Size = new System.Drawing.Size(108, 16);
            this.cbIsOut1.TabIndex = 10;
            this.cbIsOut1.Text = "只显示在场母猪";
            this.cbIsOut1.UseVisualStyleBackColor = true;
            this.cbIsOut1.CheckedChanged += new System.EventHandler(this.cbIsOut1_CheckedChanged);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 59);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(865, 345);
            this.panel2.TabIndex = 2;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(865, 345);
            this.dataGridView1.TabIndex = 0;
            // 
            // txtRecordCount
            // 
            this.txtRecordCount.AutoSize = true;
            this.txtRecordCount.Location = new System.Drawing.Point(677, 12);
            this.txtRecordCount.Name = "txtRecordCount";
            this.txtRecordCount.Size = new System.Drawing.Size(41, 12);
            this.txtRecordCount.TabIndex = 14;
            this.txtRecordCount.Text = "记录数";
            // 
            // frmBreeder0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 404);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmBreeder0";
            this.Text = "母猪管理";
            this.Load += new System.EventHandler(this.frmBreeder0_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnGoPage;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.ComboBox cbPageNo;
        private System.Windows.Forms.CheckBox cbIsOut0;
        private System.Windows.Forms.CheckBox cbIsOut1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label txtRecordCount;
    }
}
