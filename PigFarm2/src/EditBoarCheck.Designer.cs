namespace PigFarm2
{
    partial class EditBoarCheck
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
            this.labelSemenPick = new System.Windows.Forms.Label();
            this.txtSemenPick = new System.Windows.Forms.TextBox();
            this.labelSemenLooks = new System.Windows.Forms.Label();
            this.txtSemenLooks = new System.Windows.Forms.TextBox();
            this.labelSemenDensity = new System.Windows.Forms.Label();
            this.txtSemenDensity = new System.Windows.Forms.TextBox();
            this.labelSemenLive = new System.Windows.Forms.Label();
            this.txtSemenLive = new System.Windows.Forms.TextBox();
            this.labelSemenDeformity = new System.Windows.Forms.Label();
            this.txtSemenDeformity = new System.Windows.Forms.TextBox();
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
            this.groupBox1.Controls.Add(this.labelSemenPick);
            this.groupBox1.Controls.Add(this.txtSemenPick);
            this.groupBox1.Controls.Add(this.labelSemenLooks);
            this.groupBox1.Controls.Add(this.txtSemenLooks);
            this.groupBox1.Controls.Add(this.labelSemenDensity);
            this.groupBox1.Controls.Add(this.txtSemenDensity);
            this.groupBox1.Controls.Add(this.labelSemenLive);
            this.groupBox1.Controls.Add(this.txtSemenLive);
            this.groupBox1.Controls.Add(this.labelSemenDeformity);
            this.groupBox1.Controls.Add(this.txtSemenDeformity);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 252);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "公猪检查管理";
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
            this.labelEarNumber.Text = "公猪耳号";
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
            // labelSemenPick
            // 
            this.labelSemenPick.AutoSize = true;
            this.labelSemenPick.Location = new System.Drawing.Point(6, 80);
            this.labelSemenPick.Name = "labelSemenPick";
            this.labelSemenPick.Size = new System.Drawing.Size(41, 12);
            this.labelSemenPick.TabIndex = 7;
            this.labelSemenPick.Text = "采精量";
            // 
            // txtSemenPick
            // 
            this.txtSemenPick.Location = new System.Drawing.Point(72, 74);
            this.txtSemenPick.Name = "txtSemenPick";
            this.txtSemenPick.Size = new System.Drawing.Size(100, 21);
            this.txtSemenPick.TabIndex = 8;
            // 
            // labelSemenLooks
            // 
            this.labelSemenLooks.AutoSize = true;
            this.labelSemenLooks.Location = new System.Drawing.Point(223, 80);
            this.labelSemenLooks.Name = "labelSemenLooks";
            this.labelSemenLooks.Size = new System.Drawing.Size(53, 12);
            this.labelSemenLooks.TabIndex = 10;
            this.labelSemenLooks.Text = "精子外观";
            // 
            // txtSemenLooks
            // 
            this.txtSemenLooks.Location = new System.Drawing.Point(286, 74);
            this.txtSemenLooks.Name = "txtSemenLooks";
            this.txtSemenLooks.Size = new System.Drawing.Size(100, 21);
            this.txtSemenLooks.TabIndex = 11;
            // 
            // labelSemenDensity
            // 
            this.labelSemenDensity.AutoSize = true;
            this.labelSemenDensity.Location = new System.Drawing.Point(6, 114);
            this.labelSemenDensity.Name = "labelSemenDensity";
            this.labelSemenDensity.Size = new System.Drawing.Size(53, 12);
            this.labelSemenDensity.TabIndex = 13;
            this.labelSemenDensity.Text = "精子密度";
            // 
            // txtSemenDensity
            // 
            this.txtSemenDensity.Location = new System.Drawing.Point(72, 108);
            this.txtSemenDensity.Name = "txtSemenDensity";
            this.txtSemenDensity.Size = new System.Drawing.Size(100, 21);
            this.txtSemenDensity.TabIndex = 14;
            // 
            // labelSemenLive
            // 
            this.labelSemenLive.AutoSize = true;
            this.labelSemenLive.Location = new System.Drawing.Point(223, 114);
            this.labelSemenLive.Name = "labelSemenLive";
            this.labelSemenLive.Size = new System.Drawing.Size(53, 12);
            this.labelSemenLive.TabIndex = 16;
            this.labelSemenLive.Text = "精子活力";
            // 
            // txtSemenLive
            // 
            this.txtSemenLive.Location = new System.Drawing.Point(286, 108);
            this.txtSemenLive.Name = "txtSemenLive";
            this.txtSemenLive.Size = new System.Drawing.Size(100, 21);
            this.txtSemenLive.TabIndex = 17;
            // 
            // labelSemenDeformity
            // 
            this.labelSemenDeformity.AutoSize = true;
            this.labelSemenDeformity.Location = new System.Drawing.Point(6, 148);
            this.labelSemenDeformity.Name = "labelSemenDeformity";
            this.labelSemenDeformity.Size = new System.Drawing.Size(65, 12);
            this.labelSemenDeformity.TabIndex = 19;
            this.labelSemenDeformity.Text = "精子畸形率";
            // 
            // txtSemenDeformity
            // 
            this.txtSemenDeformity.Location = new System.Drawing.Point(72, 142);
            this.txtSemenDeformity.Name = "txtSemenDeformity";
            this.txtSemenDeformity.Size = new System.Drawing.Size(100, 21);
            this.txtSemenDeformity.TabIndex = 20;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 142);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditBoarCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 302);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditBoarCheck";
            this.Text = "公猪检查";
            this.Load += new System.EventHandler(this.EditBoarCheck_Load);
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
        private System.Windows.Forms.Label labelSemenPick;
        private System.Windows.Forms.TextBox txtSemenPick;
        private System.Windows.Forms.Label labelSemenLooks;
        private System.Windows.Forms.TextBox txtSemenLooks;
        private System.Windows.Forms.Label labelSemenDensity;
        private System.Windows.Forms.TextBox txtSemenDensity;
        private System.Windows.Forms.Label labelSemenLive;
        private System.Windows.Forms.TextBox txtSemenLive;
        private System.Windows.Forms.Label labelSemenDeformity;
        private System.Windows.Forms.TextBox txtSemenDeformity;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
