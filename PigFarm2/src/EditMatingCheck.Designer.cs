namespace PigFarm2
{
    partial class EditMatingCheck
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
            this.labelCheckTime = new System.Windows.Forms.Label();
            this.dTPCheckTime = new System.Windows.Forms.DateTimePicker();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxEarNumber = new System.Windows.Forms.PictureBox();
            this.labelDraneraCodd_MatingCheckResult = new System.Windows.Forms.Label();
            this.cbDraneraCodd_MatingCheckResult = new System.Windows.Forms.ComboBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelCheckTime);
            this.groupBox1.Controls.Add(this.dTPCheckTime);
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            this.groupBox1.Controls.Add(this.labelDraneraCodd_MatingCheckResult);
            this.groupBox1.Controls.Add(this.cbDraneraCodd_MatingCheckResult);
            this.groupBox1.Controls.Add(this.labelRemark);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "妊娠检查管理";
            // 
            // labelCheckTime
            // 
            this.labelCheckTime.AutoSize = true;
            this.labelCheckTime.Location = new System.Drawing.Point(6, 46);
            this.labelCheckTime.Name = "labelCheckTime";
            this.labelCheckTime.Size = new System.Drawing.Size(53, 12);
            this.labelCheckTime.TabIndex = 1;
            this.labelCheckTime.Text = "检查时间";
            // 
            // dTPCheckTime
            // 
            this.dTPCheckTime.CustomFormat = "yyyy-MM-dd";
            this.dTPCheckTime.Location = new System.Drawing.Point(72, 40);
            this.dTPCheckTime.Name = "dTPCheckTime";
            this.dTPCheckTime.Size = new System.Drawing.Size(110, 21);
            this.dTPCheckTime.TabIndex = 2;
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(223, 46);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelEarNumber.TabIndex = 3;
            this.labelEarNumber.Text = "母猪耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtEarNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtEarNumber.Location = new System.Drawing.Point(286, 40);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 4;
            this.txtEarNumber.Leave += new System.EventHandler(this.txtEarNumber_Leave);
            this.txtEarNumber.Enter += new System.EventHandler(this.txtEarNumber_Enter);
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(394, 40);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 5;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelDraneraCodd_MatingCheckResult
            // 
            this.labelDraneraCodd_MatingCheckResult.AutoSize = true;
            this.labelDraneraCodd_MatingCheckResult.Location = new System.Drawing.Point(6, 80);
            this.labelDraneraCodd_MatingCheckResult.Name = "labelDraneraCodd_MatingCheckResult";
            this.labelDraneraCodd_MatingCheckResult.Size = new System.Drawing.Size(53, 12);
            this.labelDraneraCodd_MatingCheckResult.TabIndex = 6;
            this.labelDraneraCodd_MatingCheckResult.Text = "检查结果";
            // 
            // cbDraneraCodd_MatingCheckResult
            // 
            this.cbDraneraCodd_MatingCheckResult.FormattingEnabled = true;
            this.cbDraneraCodd_MatingCheckResult.Location = new System.Drawing.Point(72, 74);
            this.cbDraneraCodd_MatingCheckResult.Name = "cbDraneraCodd_MatingCheckResult";
            this.cbDraneraCodd_MatingCheckResult.Size = new System.Drawing.Size(121, 20);
            this.cbDraneraCodd_MatingCheckResult.TabIndex = 7;
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = true;
            this.labelRemark.Location = new System.Drawing.Point(223, 80);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(29, 12);
            this.labelRemark.TabIndex = 8;
            this.labelRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(286, 74);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(100, 21);
            this.txtRemark.TabIndex = 9;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 108);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditMatingCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 200);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditMatingCheck";
            this.Text = "妊娠检查";
            this.Load += new System.EventHandler(this.EditMatingCheck_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelCheckTime;
        private System.Windows.Forms.DateTimePicker dTPCheckTime;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;
        private System.Windows.Forms.Label labelDraneraCodd_MatingCheckResult;
        private System.Windows.Forms.ComboBox cbDraneraCodd_MatingCheckResult;
        private System.Windows.Forms.Label labelRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button button1;
    }
}
