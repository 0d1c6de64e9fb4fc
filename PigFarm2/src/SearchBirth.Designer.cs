namespace PigFarm2
{
    partial class SearchBirth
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
            this.txtPigStyNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelBirthTime = new System.Windows.Forms.Label();
            this.dTPBirthTimeBegin = new System.Windows.Forms.DateTimePicker();
            this.labelBirthTimeEnd = new System.Windows.Forms.Label();
            this.dTPBirthTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.labelSowEarNumber = new System.Windows.Forms.Label();
            this.txtSowEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxSowEarNumber = new System.Windows.Forms.PictureBox();
            this.labelPiggys = new System.Windows.Forms.Label();
            this.txtPiggysBegin = new System.Windows.Forms.TextBox();
            this.labelPiggysEnd = new System.Windows.Forms.Label();
            this.txtPiggysEnd = new System.Windows.Forms.TextBox();
            this.labelLivePiggys = new System.Windows.Forms.Label();
            this.txtLivePiggysBegin = new System.Windows.Forms.TextBox();
            this.labelLivePiggysEnd = new System.Windows.Forms.Label();
            this.txtLivePiggysEnd = new System.Windows.Forms.TextBox();
            this.labelLivePiggysWeight = new System.Windows.Forms.Label();
            this.txtLivePiggysWeightBegin = new System.Windows.Forms.TextBox();
            this.labelLivePiggysWeightEnd = new System.Windows.Forms.Label();
            this.txtLivePiggysWeightEnd = new System.Windows.Forms.TextBox();
            this.labelStillbornPiggys = new System.Windows.Forms.Label();
            this.txtStillbornPiggysBegin = new System.Windows.Forms.TextBox();
            this.labelStillbornPiggysEnd = new System.Windows.Forms.Label();
            this.txtStillbornPiggysEnd = new System.Windows.Forms.TextBox();
            this.labelMummys = new System.Windows.Forms.Label();
            this.txtMummysBegin = new System.Windows.Forms.TextBox();
            this.labelMummysEnd = new System.Windows.Forms.Label();
            this.txtMummysEnd = new System.Windows.Forms.TextBox();
            this.labelDeformitys = new System.Windows.Forms.Label();
            this.txtDeformitysBegin = new System.Windows.Forms.TextBox();
            this.labelDeformitysEnd = new System.Windows.Forms.Label();
            this.txtDeformitysEnd = new System.Windows.Forms.TextBox();
            this.labelWeaks = new System.Windows.Forms.Label();
            this.txtWeaksBegin = new System.Windows.Forms.TextBox();
            this.labelWeaksEnd = new System.Windows.Forms.Label();
            this.txtWeaksEnd = new System.Windows.Forms.TextBox();
            this.labelremark = new System.Windows.Forms.Label();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPigStyNumber);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelBirthTime);
            this.groupBox1.Controls.Add(this.dTPBirthTimeBegin);
            this.groupBox1.Controls.Add(this.labelBirthTimeEnd);
            this.groupBox1.Controls.Add(this.dTPBirthTimeEnd);
            this.groupBox1.Controls.Add(this.labelSowEarNumber);
            this.groupBox1.Controls.Add(this.txtSowEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxSowEarNumber);
            this.groupBox1.Controls.Add(this.labelPiggys);
            this.groupBox1.Controls.Add(this.txtPiggysBegin);
            this.groupBox1.Controls.Add(this.labelPiggysEnd);
            this.groupBox1.Controls.Add(this.txtPiggysEnd);
            this.groupBox1.Controls.Add(this.labelLivePiggys);
            this.groupBox1.Controls.Add(this.txtLivePiggysBegin);
            this.groupBox1.Controls.Add(this.labelLivePiggysEnd);
            this.groupBox1.Controls.Add(this.txtLivePiggysEnd);
            this.groupBox1.Controls.Add(this.labelLivePiggysWeight);
            this.groupBox1.Controls.Add(this.txtLivePiggysWeightBegin);
            this.groupBox1.Controls.Add(this.labelLivePiggysWeightEnd);
            this.groupBox1.Controls.Add(this.txtLivePiggysWeightEnd);
            this.groupBox1.Controls.Add(this.labelStillbornPiggys);
            this.groupBox1.Controls.Add(this.txtStillbornPiggysBegin);
            this.groupBox1.Controls.Add(this.labelStillbornPiggysEnd);
            this.groupBox1.Controls.Add(this.txtStillbornPiggysEnd);
            this.groupBox1.Controls.Add(this.labelMummys);
            this.groupBox1.Controls.Add(this.txtMummysBegin);
            this.groupBox1.Controls.Add(this.labelMummysEnd);
            this.groupBox1.Controls.Add(this.txtMummysEnd);
            this.groupBox1.Controls.Add(this.labelDeformitys);
            this.groupBox1.Controls.Add(this.txtDeformitysBegin);
            this.groupBox1.Controls.Add(this.labelDeformitysEnd);
            this.groupBox1.Controls.Add(this.txtDeformitysEnd);
            this.groupBox1.Controls.Add(this.labelWeaks);
            this.groupBox1.Controls.Add(this.txtWeaksBegin);
            this.groupBox1.Controls.Add(this.labelWeaksEnd);
            this.groupBox1.Controls.Add(this.txtWeaksEnd);
            this.groupBox1.Controls.Add(this.labelremark);
            this.groupBox1.Controls.Add(this.txtremark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 456);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "繁殖记录查找";
            // 
            // txtPigStyNumber
            // 
            this.txtPigStyNumber.Location = new System.Drawing.Point(286, 80);
            this.txtPigStyNumber.Name = "txtPigStyNumber";
            this.txtPigStyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigStyNumber.TabIndex = 47;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(225, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = "舍号";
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
            // dTPBirthTimeBegin
            // 
            this.dTPBirthTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPBirthTimeBegin.Location = new System.Drawing.Point(72, 40);
            this.dTPBirthTimeBegin.Name = "dTPBirthTimeBegin";
            this.dTPBirthTimeBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPBirthTimeBegin.TabIndex = 2;
            // 
            // labelBirthTimeEnd
            // 
            this.labelBirthTimeEnd.AutoSize = true;
            this.labelBirthTimeEnd.Location = new System.Drawing.Point(223, 46);
            this.labelBirthTimeEnd.Name = "labelBirthTimeEnd";
            this.labelBirthTimeEnd.Size = new System.Drawing.Size(17, 12);
            this.labelBirthTimeEnd.TabIndex = 3;
            this.labelBirthTimeEnd.Text = "到";
            // 
            // dTPBirthTimeEnd
            // 
            this.dTPBirthTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPBirthTimeEnd.Location = new System.Drawing.Point(286, 40);
            this.dTPBirthTimeEnd.Name = "dTPBirthTimeEnd";
            this.dTPBirthTimeEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPBirthTimeEnd.TabIndex = 4;
            // 
            // labelSowEarNumber
            // 
            this.labelSowEarNumber.AutoSize = true;
            this.labelSowEarNumber.Location = new System.Drawing.Point(6, 80);
            this.labelSowEarNumber.Name = "labelSowEarNumber";
            this.labelSowEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelSowEarNumber.TabIndex = 5;
            this.labelSowEarNumber.Text = "母猪耳号";
            // 
            // txtSowEarNumber
            // 
            this.txtSowEarNumber.Location = new System.Drawing.Point(72, 74);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtSowEarNumber.TabIndex = 6;
            // 
            // pictureBoxSowEarNumber
            // 
            this.pictureBoxSowEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxSowEarNumber.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 7;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new System.EventHandler(this.pictureBoxSowEarNumber_Click);
            // 
            // labelPiggys
            // 
            this.labelPiggys.AutoSize = true;
            this.labelPiggys.Location = new System.Drawing.Point(6, 114);
            this.labelPiggys.Name = "labelPiggys";
            this.labelPiggys.Size = new System.Drawing.Size(53, 12);
            this.labelPiggys.TabIndex = 9;
            this.labelPiggys.Text = "总产仔数";
            // 
            // txtPiggysBegin
            // 
            this.txtPiggysBegin.Location = new System.Drawing.Point(72, 108);
            this.txtPiggysBegin.Name = "txtPiggysBegin";
            this.txtPiggysBegin.Size = new System.Drawing.Size(100, 21);
            this.txtPiggysBegin.TabIndex = 10;
            // 
            // labelPiggysEnd
            // 
            this.labelPiggysEnd.AutoSize = true;
            this.labelPiggysEnd.Location = new System.Drawing.Point(223, 114);
            this.labelPiggysEnd.Name = "labelPiggysEnd";
            this.labelPiggysEnd.Size = new System.Drawing.Size(17, 12);
            this.labelPiggysEnd.TabIndex = 11;
            this.labelPiggysEnd.Text = "到";
            // 
            // txtPiggysEnd
            // 
            this.txtPiggysEnd.Location = new System.Drawing.Point(286, 108);
            this.txtPiggysEnd.Name = "txtPiggysEnd";
            this.txtPiggysEnd.Size = new System.Drawing.Size(100, 21);
            this.txtPiggysEnd.TabIndex = 12;
            // 
            // labelLivePiggys
            // 
            this.labelLivePiggys.AutoSize = true;
            this.labelLivePiggys.Location = new System.Drawing.Point(6, 148);
            this.labelLivePiggys.Name = "labelLivePiggys";
            this.labelLivePiggys.Size = new System.Drawing.Size(41, 12);
            this.labelLivePiggys.TabIndex = 14;
            this.labelLivePiggys.Text = "活仔数";
            // 
            // txtLivePiggysBegin
            // 
            this.txtLivePiggysBegin.Location = new System.Drawing.Point(72, 142);
            this.txtLivePiggysBegin.Name = "txtLivePiggysBegin";
            this.txtLivePiggysBegin.Size = new System.Drawing.Size(100, 21);
            this.txtLivePiggysBegin.TabIndex = 15;
            // 
            // labelLivePiggysEnd
            // 
            this.labelLivePiggysEnd.AutoSize = true;
            this.labelLivePiggysEnd.Location = new System.Drawing.Point(223, 148);
            this.labelLivePiggysEnd.Name = "labelLivePiggysEnd";
            this.labelLivePiggysEnd.Size = new System.Drawing.Size(17, 12);
            this.labelLivePiggysEnd.TabIndex = 16;
            this.labelLivePiggysEnd.Text = "到";
            // 
            // txtLivePiggysEnd
            // 
            this.txtLivePiggysEnd.Location = new System.Drawing.Point(286, 142);
            this.txtLivePiggysEnd.Name = "txtLivePiggysEnd";
            this.txtLivePiggysEnd.Size = new System.Drawing.Size(100, 21);
            this.txtLivePiggysEnd.TabIndex = 17;
            // 
            // labelLivePiggysWeight
            // 
            this.labelLivePiggysWeight.AutoSize = true;
            this.labelLivePiggysWeight.Location = new System.Drawing.Point(6, 182);
            this.labelLivePiggysWeight.Name = "labelLivePiggysWeight";
            this.labelLivePiggysWeight.Size = new System.Drawing.Size(53, 12);
            this.labelLivePiggysWeight.TabIndex = 19;
            this.labelLivePiggysWeight.Text = "活仔重量";
            // 
            // txtLivePiggysWeightBegin
            // 
            this.txtLivePiggysWeightBegin.Location = new System.Drawing.Point(72, 176);
            this.txtLivePiggysWeightBegin.Name = "txtLivePiggysWeightBegin";
            this.txtLivePiggysWeightBegin.Size = new System.Drawing.Size(100, 21);
            this.txtLivePiggysWeightBegin.TabIndex = 20;
            // 
            // labelLivePiggysWeightEnd
            // 
            this.labelLivePiggysWeightEnd.AutoSize = true;
            this.labelLivePiggysWeightEnd.Location = new System.Drawing.Point(223, 182);
            this.labelLivePiggysWeightEnd.Name = "labelLivePiggysWeightEnd";
            this.labelLivePiggysWeightEnd.Size = new System.Drawing.Size(17, 12);
            this.labelLivePiggysWeightEnd.TabIndex = 21;
            this.labelLivePiggysWeightEnd.Text = "到";
            // 
            // txtLivePiggysWeightEnd
            // 
            this.txtLivePiggysWeightEnd.Location = new System.Drawing.Point(286, 176);
            this.txtLivePiggysWeightEnd.Name = "txtLivePiggysWeightEnd";
            this.txtLivePiggysWeightEnd.Size = new System.Drawing.Size(100, 21);
            this.txtLivePiggysWeightEnd.TabIndex = 22;
            // 
            // labelStillbornPiggys
            // 
            this.labelStillbornPiggys.AutoSize = true;
            this.labelStillbornPiggys.Location = new System.Drawing.Point(6, 216);
            this.labelStillbornPiggys.Name = "labelStillbornPiggys";
            this.labelStillbornPiggys.Size = new System.Drawing.Size(41, 12);
            this.labelStillbornPiggys.TabIndex = 24;
            this.labelStillbornPiggys.Text = "死仔数";
            // 
            // txtStillbornPiggysBegin
            // 
            this.txtStillbornPiggysBegin.Location = new System.Drawing.Point(72, 210);
            this.txtStillbornPiggysBegin.Name = "txtStillbornPiggysBegin";
            this.txtStillbornPiggysBegin.Size = new System.Drawing.Size(100, 21);
            this.txtStillbornPiggysBegin.TabIndex = 25;
            // 
            // labelStillbornPiggysEnd
            // 
            this.labelStillbornPiggysEnd.AutoSize = true;
            this.labelStillbornPiggysEnd.Location = new System.Drawing.Point(223, 216);
            this.labelStillbornPiggysEnd.Name = "labelStillbornPiggysEnd";
            this.labelStillbornPiggysEnd.Size = new System.Drawing.Size(17, 12);
            this.labelStillbornPiggysEnd.TabIndex = 26;
            this.labelStillbornPiggysEnd.Text = "到";
            // 
            // txtStillbornPiggysEnd
            // 
            this.txtStillbornPiggysEnd.Location = new System.Drawing.Point(286, 210);
            this.txtStillbornPiggysEnd.Name = "txtStillbornPiggysEnd";
            this.txtStillbornPiggysEnd.Size = new System.Drawing.Size(100, 21);
            this.txtStillbornPiggysEnd.TabIndex = 27;
            // 
            // labelMummys
            // 
            this.labelMummys.AutoSize = true;
            this.labelMummys.Location = new System.Drawing.Point(6, 250);
            this.labelMummys.Name = "labelMummys";
            this.labelMummys.Size = new System.Drawing.Size(53, 12);
            this.labelMummys.TabIndex = 29;
            this.labelMummys.Text = "木乃伊数";
            // 
            // txtMummysBegin
            // 
            this.txtMummysBegin.Location = new System.Drawing.Point(72, 244);
            this.txtMummysBegin.Name = "txtMummysBegin";
            this.txtMummysBegin.Size = new System.Drawing.Size(100, 21);
            this.txtMummysBegin.TabIndex = 30;
            // 
            // labelMummysEnd
            // 
            this.labelMummysEnd.AutoSize = true;
            this.labelMummysEnd.Location = new System.Drawing.Point(223, 250);
            this.labelMummysEnd.Name = "labelMummysEnd";
            this.labelMummysEnd.Size = new System.Drawing.Size(17, 12);
            this.labelMummysEnd.TabIndex = 31;
            this.labelMummysEnd.Text = "到";
            // 
            // txtMummysEnd
            // 
            this.txtMummysEnd.Location = new System.Drawing.Point(286, 244);
            this.txtMummysEnd.Name = "txtMummysEnd";
            this.txtMummysEnd.Size = new System.Drawing.Size(100, 21);
            this.txtMummysEnd.TabIndex = 32;
            // 
            // labelDeformitys
            // 
            this.labelDeformitys.AutoSize = true;
            this.labelDeformitys.Location = new System.Drawing.Point(6, 284);
            this.labelDeformitys.Name = "labelDeformitys";
            this.labelDeformitys.Size = new System.Drawing.Size(53, 12);
            this.labelDeformitys.TabIndex = 34;
            this.labelDeformitys.Text = "畸形头数";
            // 
            // txtDeformitysBegin
            // 
            this.txtDeformitysBegin.Location = new System.Drawing.Point(72, 278);
            this.txtDeformitysBegin.Name = "txtDeformitysBegin";
            this.txtDeformitysBegin.Size = new System.Drawing.Size(100, 21);
            this.txtDeformitysBegin.TabIndex = 35;
            // 
            // labelDeformitysEnd
            // 
            this.labelDeformitysEnd.AutoSize = true;
            this.labelDeformitysEnd.Location = new System.Drawing.Point(223, 284);
            this.labelDeformitysEnd.Name = "labelDeformitysEnd";
            this.labelDeformitysEnd.Size = new System.Drawing.Size(17, 12);
            this.labelDeformitysEnd.TabIndex = 36;
            this.labelDeformitysEnd.Text = "到";
            // 
            // txtDeformitysEnd
            // 
            this.txtDeformitysEnd.Location = new System.Drawing.Point(286, 278);
            this.txtDeformitysEnd.Name = "txtDeformitysEnd";
            this.txtDeformitysEnd.Size = new System.Drawing.Size(100, 21);
            this.txtDeformitysEnd.TabIndex = 37;
            // 
            // labelWeaks
            // 
            this.labelWeaks.AutoSize = true;
            this.labelWeaks.Location = new System.Drawing.Point(6, 318);
            this.labelWeaks.Name = "labelWeaks";
            this.labelWeaks.Size = new System.Drawing.Size(53, 12);
            this.labelWeaks.TabIndex = 39;
            this.labelWeaks.Text = "弱仔头数";
            // 
            // txtWeaksBegin
            // 
            this.txtWeaksBegin.Location = new System.Drawing.Point(72, 312);
            this.txtWeaksBegin.Name = "txtWeaksBegin";
            this.txtWeaksBegin.Size = new System.Drawing.Size(100, 21);
            this.txtWeaksBegin.TabIndex = 40;
            // 
            // labelWeaksEnd
            // 
            this.labelWeaksEnd.AutoSize = true;
            this.labelWeaksEnd.Location = new System.Drawing.Point(223, 318);
            this.labelWeaksEnd.Name = "labelWeaksEnd";
            this.labelWeaksEnd.Size = new System.Drawing.Size(17, 12);
            this.labelWeaksEnd.TabIndex = 41;
            this.labelWeaksEnd.Text = "到";
            // 
            // txtWeaksEnd
            // 
            this.txtWeaksEnd.Location = new System.Drawing.Point(286, 312);
            this.txtWeaksEnd.Name = "txtWeaksEnd";
            this.txtWeaksEnd.Size = new System.Drawing.Size(100, 21);
            this.txtWeaksEnd.TabIndex = 42;
            // 
            // labelremark
            // 
            this.labelremark.AutoSize = true;
            this.labelremark.Location = new System.Drawing.Point(6, 352);
            this.labelremark.Name = "labelremark";
            this.labelremark.Size = new System.Drawing.Size(29, 12);
            this.labelremark.TabIndex = 44;
            this.labelremark.Text = "备注";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(72, 346);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(100, 21);
            this.txtremark.TabIndex = 45;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 346);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchBirth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 506);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchBirth";
            this.Text = "繁殖记录";
            this.Load += new System.EventHandler(this.SearchBirth_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelBirthTime;
        private System.Windows.Forms.DateTimePicker dTPBirthTimeBegin;
        private System.Windows.Forms.Label labelBirthTimeEnd;
        private System.Windows.Forms.DateTimePicker dTPBirthTimeEnd;
        private System.Windows.Forms.Label labelSowEarNumber;
        private System.Windows.Forms.TextBox txtSowEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxSowEarNumber;
        private System.Windows.Forms.Label labelPiggys;
        private System.Windows.Forms.TextBox txtPiggysBegin;
        private System.Windows.Forms.Label labelPiggysEnd;
        private System.Windows.Forms.TextBox txtPiggysEnd;
        private System.Windows.Forms.Label labelLivePiggys;
        private System.Windows.Forms.TextBox txtLivePiggysBegin;
        private System.Windows.Forms.Label labelLivePiggysEnd;
        private System.Windows.Forms.TextBox txtLivePiggysEnd;
        private System.Windows.Forms.Label labelLivePiggysWeight;
        private System.Windows.Forms.TextBox txtLivePiggysWeightBegin;
        private System.Windows.Forms.Label labelLivePiggysWeightEnd;
        private System.Windows.Forms.TextBox txtLivePiggysWeightEnd;
        private System.Windows.Forms.Label labelStillbornPiggys;
        private System.Windows.Forms.TextBox txtStillbornPiggysBegin;
        private System.Windows.Forms.Label labelStillbornPiggysEnd;
        private System.Windows.Forms.TextBox txtStillbornPiggysEnd;
        private System.Windows.Forms.Label labelMummys;
        private System.Windows.Forms.TextBox txtMummysBegin;
        private System.Windows.Forms.Label labelMummysEnd;
        private System.Windows.Forms.TextBox txtMummysEnd;
        private System.Windows.Forms.Label labelDeformitys;
        private System.Windows.Forms.TextBox txtDeformitysBegin;
        private System.Windows.Forms.Label labelDeformitysEnd;
        private System.Windows.Forms.TextBox txtDeformitysEnd;
        private System.Windows.Forms.Label labelWeaks;
        private System.Windows.Forms.TextBox txtWeaksBegin;
        private System.Windows.Forms.Label labelWeaksEnd;
        private System.Windows.Forms.TextBox txtWeaksEnd;
        private System.Windows.Forms.Label labelremark;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtPigStyNumber;
        private System.Windows.Forms.Label label1;
    }
}
