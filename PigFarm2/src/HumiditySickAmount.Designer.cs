namespace PigFarm2
{
    partial class HumiditySickAmount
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPigStyID = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dTPEndTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dTPBeginTime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.labelDraneraCodu_SickName = new System.Windows.Forms.Label();
            this.cbDraneraCodu_SickName = new System.Windows.Forms.ComboBox();
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxPigStyID = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPigStyID);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(12, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(813, 416);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "湿度发病分析";
            // 
            // txtPigStyID
            // 
            this.txtPigStyID.Location = new System.Drawing.Point(294, 270);
            this.txtPigStyID.Name = "txtPigStyID";
            this.txtPigStyID.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyID.TabIndex = 1;
            this.txtPigStyID.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(7, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(800, 390);
            this.dataGridView1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(742, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(38, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "刷新";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(786, 14);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(39, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "输出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dTPEndTime
            // 
            this.dTPEndTime.Location = new System.Drawing.Point(253, 10);
            this.dTPEndTime.Name = "dTPEndTime";
            this.dTPEndTime.Size = new System.Drawing.Size(104, 21);
            this.dTPEndTime.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(190, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "结束时间：";
            // 
            // dTPBeginTime
            // 
            this.dTPBeginTime.Location = new System.Drawing.Point(81, 11);
            this.dTPBeginTime.Name = "dTPBeginTime";
            this.dTPBeginTime.Size = new System.Drawing.Size(103, 21);
            this.dTPBeginTime.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = " 起始时间：";
            // 
            // labelDraneraCodu_SickName
            // 
            this.labelDraneraCodu_SickName.AutoSize = true;
            this.labelDraneraCodu_SickName.Location = new System.Drawing.Point(363, 17);
            this.labelDraneraCodu_SickName.Name = "labelDraneraCodu_SickName";
            this.labelDraneraCodu_SickName.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodu_SickName.TabIndex = 19;
            this.labelDraneraCodu_SickName.Text = "疾病名称";
            // 
            // cbDraneraCodu_SickName
            // 
            this.cbDraneraCodu_SickName.FormattingEnabled = true;
            this.cbDraneraCodu_SickName.Location = new System.Drawing.Point(426, 11);
            this.cbDraneraCodu_SickName.Name = "cbDraneraCodu_SickName";
            this.cbDraneraCodu_SickName.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodu_SickName.TabIndex = 20;
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.Location = new System.Drawing.Point(553, 10);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 21;
            // 
            // pictureBoxPigStyID
            // 
            this.pictureBoxPigStyID.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxPigStyID.Location = new System.Drawing.Point(661, 10);
            this.pictureBoxPigStyID.Name = "pictureBoxPigStyID";
            this.pictureBoxPigStyID.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxPigStyID.TabIndex = 22;
            this.pictureBoxPigStyID.TabStop = false;
            this.pictureBoxPigStyID.Click += new System.EventHandler(this.pictureBoxPigStyID_Click);
            // 
            // HumiditySickAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 462);
            this.Controls.Add(this.txtPigStyNumber);
            this.Controls.Add(this.pictureBoxPigStyID);
            this.Controls.Add(this.labelDraneraCodu_SickName);
            this.Controls.Add(this.cbDraneraCodu_SickName);
            this.Controls.Add(this.dTPEndTime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dTPBeginTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Name = "HumiditySickAmount";
            this.Text = "湿度发病分析";
            this.Load += new System.EventHandler(this.HumiditySickAmount_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPigStyID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DateTimePicker dTPEndTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dTPBeginTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelDraneraCodu_SickName;
        private System.Windows.Forms.ComboBox cbDraneraCodu_SickName;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.PictureBox pictureBoxPigStyID;
        private System.Windows.Forms.TextBox txtPigStyID;
    }
}
