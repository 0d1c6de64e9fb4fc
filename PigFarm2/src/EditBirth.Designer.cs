namespace PigFarm2
{
    partial class EditBirth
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
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txtWeanWeight = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtWeans = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dTPWeanTime = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBoarEarNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelBirthTime = new System.Windows.Forms.Label();
            this.dTPBirthTime = new System.Windows.Forms.DateTimePicker();
            this.labelSowEarNumber = new System.Windows.Forms.Label();
            this.txtSowEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxSowEarNumber = new System.Windows.Forms.PictureBox();
            this.labelPiggys = new System.Windows.Forms.Label();
            this.txtPiggys = new System.Windows.Forms.TextBox();
            this.labelLivePiggys = new System.Windows.Forms.Label();
            this.txtLivePiggys = new System.Windows.Forms.TextBox();
            this.labelLivePiggysWeight = new System.Windows.Forms.Label();
            this.txtLivePiggysWeight = new System.Windows.Forms.TextBox();
            this.labelStillbornPiggys = new System.Windows.Forms.Label();
            this.txtStillbornPiggys = new System.Windows.Forms.TextBox();
            this.labelMummys = new System.Windows.Forms.Label();
            this.txtMummys = new System.Windows.Forms.TextBox();
            this.labelDeformitys = new System.Windows.Forms.Label();
            this.txtDeformitys = new System.Windows.Forms.TextBox();
            this.labelWeaks = new System.Windows.Forms.Label();
            this.txtWeaks = new System.Windows.Forms.TextBox();
            this.labelremark = new System.Windows.Forms.Label();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.cbWean = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbWean);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.txtWeanWeight);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtWeans);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dTPWeanTime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtBoarEarNumber);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelBirthTime);
            this.groupBox1.Controls.Add(this.dTPBirthTime);
            this.groupBox1.Controls.Add(this.labelSowEarNumber);
            this.groupBox1.Controls.Add(this.txtSowEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxSowEarNumber);
            this.groupBox1.Controls.Add(this.labelPiggys);
            this.groupBox1.Controls.Add(this.txtPiggys);
            this.groupBox1.Controls.Add(this.labelLivePiggys);
            this.groupBox1.Controls.Add(this.txtLivePiggys);
            this.groupBox1.Controls.Add(this.labelLivePiggysWeight);
            this.groupBox1.Controls.Add(this.txtLivePiggysWeight);
            this.groupBox1.Controls.Add(this.labelStillbornPiggys);
            this.groupBox1.Controls.Add(this.txtStillbornPiggys);
            this.groupBox1.Controls.Add(this.labelMummys);
            this.groupBox1.Controls.Add(this.txtMummys);
            this.groupBox1.Controls.Add(this.labelDeformitys);
            this.groupBox1.Controls.Add(this.txtDeformitys);
            this.groupBox1.Controls.Add(this.labelWeaks);
            this.groupBox1.Controls.Add(this.txtWeaks);
            this.groupBox1.Controls.Add(this.labelremark);
            this.groupBox1.Controls.Add(this.txtremark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "繁殖记录管理";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBox2.Location = new System.Drawing.Point(178, 73);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 24);
            this.pictureBox2.TabIndex = 38;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // txtWeanWeight
            // 
            this.txtWeanWeight.Location = new System.Drawing.Point(286, 110);
            this.txtWeanWeight.Name = "txtWeanWeight";
            this.txtWeanWeight.Size = new System.Drawing.Size(100, 21);
            this.txtWeanWeight.TabIndex = 37;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(225, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 36;
            this.label4.Text = "断奶重量";
            // 
            // txtWeans
            // 
            this.txtWeans.Location = new System.Drawing.Point(72, 114);
            this.txtWeans.Name = "txtWeans";
            this.txtWeans.Size = new System.Drawing.Size(100, 21);
            this.txtWeans.TabIndex = 35;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 34;
            this.label3.Text = "断奶头数";
            // 
            // dTPWeanTime
            // 
            this.dTPWeanTime.CustomFormat = "yyyy-MM-dd";
            this.dTPWeanTime.Location = new System.Drawing.Point(284, 75);
            this.dTPWeanTime.Name = "dTPWeanTime";
            this.dTPWeanTime.Size = new System.Drawing.Size(110, 21);
            this.dTPWeanTime.TabIndex = 33;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(225, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 32;
            this.label2.Text = "断奶时间";
            // 
            // txtBoarEarNumber
            // 
            this.txtBoarEarNumber.Location = new System.Drawing.Point(72, 75);
            this.txtBoarEarNumber.Name = "txtBoarEarNumber";
            this.txtBoarEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtBoarEarNumber.TabIndex = 31;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "配种公猪";
            // 
            // labelBirthTime
            // 
            this.labelBirthTime.AutoSize = true;
            this.labelBirthTime.Location = new System.Drawing.Point(6, 46);
            this.labelBirthTime.Name = "labelBirthTime";
            this.labelBirthTime.Size = new System.Drawing.Size(53, 12);
            this.labelBirthTime.TabIndex = 1;
            this.labelBirthTime.Text = "分娩时间";
            // 
            // dTPBirthTime
            // 
            this.dTPBirthTime.CustomFormat = "yyyy-MM-dd";
            this.dTPBirthTime.Location = new System.Drawing.Point(72, 40);
            this.dTPBirthTime.Name = "dTPBirthTime";
            this.dTPBirthTime.Size = new System.Drawing.Size(110, 21);
            this.dTPBirthTime.TabIndex = 2;
            // 
            // labelSowEarNumber
            // 
            this.labelSowEarNumber.AutoSize = true;
            this.labelSowEarNumber.Location = new System.Drawing.Point(223, 46);
            this.labelSowEarNumber.Name = "labelSowEarNumber";
            this.labelSowEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelSowEarNumber.TabIndex = 3;
            this.labelSowEarNumber.Text = "母猪耳号";
            // 
            // txtSowEarNumber
            // 
            this.txtSowEarNumber.Location = new System.Drawing.Point(286, 40);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.ReadOnly = true;
            this.txtSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtSowEarNumber.TabIndex = 4;
            // 
            // pictureBoxSowEarNumber
            // 
            this.pictureBoxSowEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxSowEarNumber.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 5;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new System.EventHandler(this.pictureBoxSowEarNumber_Click);
            // 
            // labelPiggys
            // 
            this.labelPiggys.AutoSize = true;
            this.labelPiggys.Location = new System.Drawing.Point(6, 158);
            this.labelPiggys.Name = "labelPiggys";
            this.labelPiggys.Size = new System.Drawing.Size(53, 12);
            this.labelPiggys.TabIndex = 7;
            this.labelPiggys.Text = "总产仔数";
            // 
            // txtPiggys
            // 
            this.txtPiggys.Location = new System.Drawing.Point(72, 152);
            this.txtPiggys.Name = "txtPiggys";
            this.txtPiggys.ReadOnly = true;
            this.txtPiggys.Size = new System.Drawing.Size(100, 21);
            this.txtPiggys.TabIndex = 8;
            // 
            // labelLivePiggys
            // 
            this.labelLivePiggys.AutoSize = true;
            this.labelLivePiggys.Location = new System.Drawing.Point(223, 158);
            this.labelLivePiggys.Name = "labelLivePiggys";
            this.labelLivePiggys.Size = new System.Drawing.Size(41, 12);
            this.labelLivePiggys.TabIndex = 10;
            this.labelLivePiggys.Text = "活仔数";
            // 
            // txtLivePiggys
            // 
            this.txtLivePiggys.Location = new System.Drawing.Point(286, 152);
            this.txtLivePiggys.Name = "txtLivePiggys";
            this.txtLivePiggys.Size = new System.Drawing.Size(100, 21);
            this.txtLivePiggys.TabIndex = 11;
            this.txtLivePiggys.TextChanged += new System.EventHandler(this.txtLivePiggys_TextChanged);
            // 
            // labelLivePiggysWeight
            // 
            this.labelLivePiggysWeight.AutoSize = true;
            this.labelLivePiggysWeight.Location = new System.Drawing.Point(6, 192);
            this.labelLivePiggysWeight.Name = "labelLivePiggysWeight";
            this.labelLivePiggysWeight.Size = new System.Drawing.Size(53, 12);
            this.labelLivePiggysWeight.TabIndex = 13;
            this.labelLivePiggysWeight.Text = "活仔重量";
            // 
            // txtLivePiggysWeight
            // 
            this.txtLivePiggysWeight.Location = new System.Drawing.Point(72, 186);
            this.txtLivePiggysWeight.Name = "txtLivePiggysWeight";
            this.txtLivePiggysWeight.Size = new System.Drawing.Size(100, 21);
            this.txtLivePiggysWeight.TabIndex = 14;
            // 
            // labelStillbornPiggys
            // 
            this.labelStillbornPiggys.AutoSize = true;
            this.labelStillbornPiggys.Location = new System.Drawing.Point(223, 192);
            this.labelStillbornPiggys.Name = "labelStillbornPiggys";
            this.labelStillbornPiggys.Size = new System.Drawing.Size(41, 12);
            this.labelStillbornPiggys.TabIndex = 16;
            this.labelStillbornPiggys.Text = "死仔数";
            // 
            // txtStillbornPiggys
            // 
            this.txtStillbornPiggys.Location = new System.Drawing.Point(286, 186);
            this.txtStillbornPiggys.Name = "txtStillbornPiggys";
            this.txtStillbornPiggys.Size = new System.Drawing.Size(100, 21);
            this.txtStillbornPiggys.TabIndex = 17;
            this.txtStillbornPiggys.TextChanged += new System.EventHandler(this.txtStillbornPiggys_TextChanged);
            // 
            // labelMummys
            // 
            this.labelMummys.AutoSize = true;
            this.labelMummys.Location = new System.Drawing.Point(6, 226);
            this.labelMummys.Name = "labelMummys";
            this.labelMummys.Size = new System.Drawing.Size(53, 12);
            this.labelMummys.TabIndex = 19;
            this.labelMummys.Text = "木乃伊数";
            // 
            // txtMummys
            // 
            this.txtMummys.Location = new System.Drawing.Point(72, 220);
            this.txtMummys.Name = "txtMummys";
            this.txtMummys.Size = new System.Drawing.Size(100, 21);
            this.txtMummys.TabIndex = 20;
            this.txtMummys.TextChanged += new System.EventHandler(this.txtMummys_TextChanged);
            // 
            // labelDeformitys
            // 
            this.labelDeformitys.AutoSize = true;
            this.labelDeformitys.Location = new System.Drawing.Point(223, 226);
            this.labelDeformitys.Name = "labelDeformitys";
            this.labelDeformitys.Size = new System.Drawing.Size(53, 12);
            this.labelDeformitys.TabIndex = 22;
            this.labelDeformitys.Text = "畸形头数";
            // 
            // txtDeformitys
            // 
            this.txtDeformitys.Location = new System.Drawing.Point(286, 220);
            this.txtDeformitys.Name = "txtDeformitys";
            this.txtDeformitys.Size = new System.Drawing.Size(100, 21);
            this.txtDeformitys.TabIndex = 23;
            this.txtDeformitys.TextChanged += new System.EventHandler(this.txtDeformitys_TextChanged);
            // 
            // labelWeaks
            // 
            this.labelWeaks.AutoSize = true;
            this.labelWeaks.Location = new System.Drawing.Point(6, 260);
            this.labelWeaks.Name = "labelWeaks";
            this.labelWeaks.Size = new System.Drawing.Size(53, 12);
            this.labelWeaks.TabIndex = 25;
            this.labelWeaks.Text = "弱仔头数";
            // 
            // txtWeaks
            // 
            this.txtWeaks.Location = new System.Drawing.Point(72, 254);
            this.txtWeaks.Name = "txtWeaks";
            this.txtWeaks.Size = new System.Drawing.Size(100, 21);
            this.txtWeaks.TabIndex = 26;
            this.txtWeaks.TextChanged += new System.EventHandler(this.txtWeaks_TextChanged);
            // 
            // labelremark
            // 
            this.labelremark.AutoSize = true;
            this.labelremark.Location = new System.Drawing.Point(223, 260);
            this.labelremark.Name = "labelremark";
            this.labelremark.Size = new System.Drawing.Size(29, 12);
            this.labelremark.TabIndex = 28;
            this.labelremark.Text = "备注";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(286, 254);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(100, 21);
            this.txtremark.TabIndex = 29;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 288);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbWean
            // 
            this.cbWean.AutoSize = true;
            this.cbWean.Checked = true;
            this.cbWean.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWean.Location = new System.Drawing.Point(210, 292);
            this.cbWean.Name = "cbWean";
            this.cbWean.Size = new System.Drawing.Size(72, 16);
            this.cbWean.TabIndex = 39;
            this.cbWean.Text = "尚未断奶";
            this.cbWean.UseVisualStyleBackColor = true;
            // 
            // EditBirth0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 370);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditBirth";
            this.Text = "繁殖记录";
            this.Load += new System.EventHandler(this.EditBirth_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelBirthTime;
        private System.Windows.Forms.DateTimePicker dTPBirthTime;
        private System.Windows.Forms.Label labelSowEarNumber;
        private System.Windows.Forms.TextBox txtSowEarNumber;
        private System.Windows.Forms.Label labelPiggys;
        private System.Windows.Forms.TextBox txtPiggys;
        private System.Windows.Forms.Label labelLivePiggys;
        private System.Windows.Forms.TextBox txtLivePiggys;
        private System.Windows.Forms.Label labelLivePiggysWeight;
        private System.Windows.Forms.TextBox txtLivePiggysWeight;
        private System.Windows.Forms.Label labelStillbornPiggys;
        private System.Windows.Forms.TextBox txtStillbornPiggys;
        private System.Windows.Forms.Label labelMummys;
        private System.Windows.Forms.TextBox txtMummys;
        private System.Windows.Forms.Label labelDeformitys;
        private System.Windows.Forms.TextBox txtDeformitys;
        private System.Windows.Forms.Label labelWeaks;
        private System.Windows.Forms.TextBox txtWeaks;
        private System.Windows.Forms.Label labelremark;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DateTimePicker dTPWeanTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBoarEarNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox txtWeanWeight;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtWeans;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxSowEarNumber;
        private System.Windows.Forms.CheckBox cbWean;
    }
}
