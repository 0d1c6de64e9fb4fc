namespace PigFarm2
{
    partial class SearchBoarCheck
    {
        /// <summary>
        /// 设计器所需的拴之变量。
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
            this.labelCheckTime = new System.Windows.Forms.Label();
            this.dTPCheckTimeBegin = new System.Windows.Forms.DateTimePicker();
            this.labelCheckTimeEnd = new System.Windows.Forms.Label();
            this.dTPCheckTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.labelEarNumber = new System.Windows.Forms.Label();
            this.txtEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxEarNumber = new System.Windows.Forms.PictureBox();
            this.labelSemenPick = new System.Windows.Forms.Label();
            this.txtSemenPickBegin = new System.Windows.Forms.TextBox();
            this.labelSemenPickEnd = new System.Windows.Forms.Label();
            this.txtSemenPickEnd = new System.Windows.Forms.TextBox();
            this.labelSemenLooks = new System.Windows.Forms.Label();
            this.txtSemenLooksBegin = new System.Windows.Forms.TextBox();
            this.labelSemenLooksEnd = new System.Windows.Forms.Label();
            this.txtSemenLooksEnd = new System.Windows.Forms.TextBox();
            this.labelSemenDensity = new System.Windows.Forms.Label();
            this.txtSemenDensityBegin = new System.Windows.Forms.TextBox();
            this.labelSemenDensityEnd = new System.Windows.Forms.Label();
            this.txtSemenDensityEnd = new System.Windows.Forms.TextBox();
            this.labelSemenLive = new System.Windows.Forms.Label();
            this.txtSemenLiveBegin = new System.Windows.Forms.TextBox();
            this.labelSemenLiveEnd = new System.Windows.Forms.Label();
            this.txtSemenLiveEnd = new System.Windows.Forms.TextBox();
            this.labelSemenDeformity = new System.Windows.Forms.Label();
            this.txtSemenDeformityBegin = new System.Windows.Forms.TextBox();
            this.labelSemenDeformityEnd = new System.Windows.Forms.Label();
            this.txtSemenDeformityEnd = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelCheckTime);
            this.groupBox1.Controls.Add(this.dTPCheckTimeBegin);
            this.groupBox1.Controls.Add(this.labelCheckTimeEnd);
            this.groupBox1.Controls.Add(this.dTPCheckTimeEnd);
            this.groupBox1.Controls.Add(this.labelEarNumber);
            this.groupBox1.Controls.Add(this.txtEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxEarNumber);
            this.groupBox1.Controls.Add(this.labelSemenPick);
            this.groupBox1.Controls.Add(this.txtSemenPickBegin);
            this.groupBox1.Controls.Add(this.labelSemenPickEnd);
            this.groupBox1.Controls.Add(this.txtSemenPickEnd);
            this.groupBox1.Controls.Add(this.labelSemenLooks);
            this.groupBox1.Controls.Add(this.txtSemenLooksBegin);
            this.groupBox1.Controls.Add(this.labelSemenLooksEnd);
            this.groupBox1.Controls.Add(this.txtSemenLooksEnd);
            this.groupBox1.Controls.Add(this.labelSemenDensity);
            this.groupBox1.Controls.Add(this.txtSemenDensityBegin);
            this.groupBox1.Controls.Add(this.labelSemenDensityEnd);
            this.groupBox1.Controls.Add(this.txtSemenDensityEnd);
            this.groupBox1.Controls.Add(this.labelSemenLive);
            this.groupBox1.Controls.Add(this.txtSemenLiveBegin);
            this.groupBox1.Controls.Add(this.labelSemenLiveEnd);
            this.groupBox1.Controls.Add(this.txtSemenLiveEnd);
            this.groupBox1.Controls.Add(this.labelSemenDeformity);
            this.groupBox1.Controls.Add(this.txtSemenDeformityBegin);
            this.groupBox1.Controls.Add(this.labelSemenDeformityEnd);
            this.groupBox1.Controls.Add(this.txtSemenDeformityEnd);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 388);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "公猪检查查找";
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
            // dTPCheckTimeBegin
            // 
            this.dTPCheckTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPCheckTimeBegin.Location = new System.Drawing.Point(72, 40);
            this.dTPCheckTimeBegin.Name = "dTPCheckTimeBegin";
            this.dTPCheckTimeBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPCheckTimeBegin.TabIndex = 2;
            // 
            // labelCheckTimeEnd
            // 
            this.labelCheckTimeEnd.AutoSize = true;
            this.labelCheckTimeEnd.Location = new System.Drawing.Point(223, 46);
            this.labelCheckTimeEnd.Name = "labelCheckTimeEnd";
            this.labelCheckTimeEnd.Size = new System.Drawing.Size(17, 12);
            this.labelCheckTimeEnd.TabIndex = 3;
            this.labelCheckTimeEnd.Text = "到";
            // 
            // dTPCheckTimeEnd
            // 
            this.dTPCheckTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPCheckTimeEnd.Location = new System.Drawing.Point(286, 40);
            this.dTPCheckTimeEnd.Name = "dTPCheckTimeEnd";
            this.dTPCheckTimeEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPCheckTimeEnd.TabIndex = 4;
            // 
            // labelEarNumber
            // 
            this.labelEarNumber.AutoSize = true;
            this.labelEarNumber.Location = new System.Drawing.Point(6, 80);
            this.labelEarNumber.Name = "labelEarNumber";
            this.labelEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelEarNumber.TabIndex = 5;
            this.labelEarNumber.Text = "公猪耳号";
            // 
            // txtEarNumber
            // 
            this.txtEarNumber.Location = new System.Drawing.Point(72, 74);
            this.txtEarNumber.Name = "txtEarNumber";
            this.txtEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtEarNumber.TabIndex = 6;
            // 
            // pictureBoxEarNumber
            // 
            this.pictureBoxEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxEarNumber.Location = new System.Drawing.Point(180, 74);
            this.pictureBoxEarNumber.Name = "pictureBoxEarNumber";
            this.pictureBoxEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxEarNumber.TabIndex = 7;
            this.pictureBoxEarNumber.TabStop = false;
            this.pictureBoxEarNumber.Click += new System.EventHandler(this.pictureBoxEarNumber_Click);
            // 
            // labelSemenPick
            // 
            this.labelSemenPick.AutoSize = true;
            this.labelSemenPick.Location = new System.Drawing.Point(6, 114);
            this.labelSemenPick.Name = "labelSemenPick";
            this.labelSemenPick.Size = new System.Drawing.Size(41, 12);
            this.labelSemenPick.TabIndex = 9;
            this.labelSemenPick.Text = "采精量";
            // 
            // txtSemenPickBegin
            // 
            this.txtSemenPickBegin.Location = new System.Drawing.Point(72, 108);
            this.txtSemenPickBegin.Name = "txtSemenPickBegin";
            this.txtSemenPickBegin.Size = new System.Drawing.Size(100, 21);
            this.txtSemenPickBegin.TabIndex = 10;
            // 
            // labelSemenPickEnd
            // 
            this.labelSemenPickEnd.AutoSize = true;
            this.labelSemenPickEnd.Location = new System.Drawing.Point(223, 114);
            this.labelSemenPickEnd.Name = "labelSemenPickEnd";
            this.labelSemenPickEnd.Size = new System.Drawing.Size(17, 12);
            this.labelSemenPickEnd.TabIndex = 11;
            this.labelSemenPickEnd.Text = "到";
            // 
            // txtSemenPickEnd
            // 
            this.txtSemenPickEnd.Location = new System.Drawing.Point(286, 108);
            this.txtSemenPickEnd.Name = "txtSemenPickEnd";
            this.txtSemenPickEnd.Size = new System.Drawing.Size(100, 21);
            this.txtSemenPickEnd.TabIndex = 12;
            // 
            // labelSemenLooks
            // 
            this.labelSemenLooks.AutoSize = true;
            this.labelSemenLooks.Location = new System.Drawing.Point(6, 148);
            this.labelSemenLooks.Name = "labelSemenLooks";
            this.labelSemenLooks.Size = new System.Drawing.Size(53, 12);
            this.labelSemenLooks.TabIndex = 14;
            this.labelSemenLooks.Text = "精子外观";
            // 
            // txtSemenLooksBegin
            // 
            this.txtSemenLooksBegin.Location = new System.Drawing.Point(72, 142);
            this.txtSemenLooksBegin.Name = "txtSemenLooksBegin";
            this.txtSemenLooksBegin.Size = new System.Drawing.Size(100, 21);
            this.txtSemenLooksBegin.TabIndex = 15;
            // 
            // labelSemenLooksEnd
            // 
            this.labelSemenLooksEnd.AutoSize = true;
            this.labelSemenLooksEnd.Location = new System.Drawing.Point(223, 148);
            this.labelSemenLooksEnd.Name = "labelSemenLooksEnd";
            this.labelSemenLooksEnd.Size = new System.Drawing.Size(17, 12);
            this.labelSemenLooksEnd.TabIndex = 16;
            this.labelSemenLooksEnd.Text = "到";
            // 
            // txtSemenLooksEnd
            // 
            this.txtSemenLooksEnd.Location = new System.Drawing.Point(286, 142);
            this.txtSemenLooksEnd.Name = "txtSemenLooksEnd";
            this.txtSemenLooksEnd.Size = new System.Drawing.Size(100, 21);
            this.txtSemenLooksEnd.TabIndex = 17;
            // 
            // labelSemenDensity
            // 
            this.labelSemenDensity.AutoSize = true;
            this.labelSemenDensity.Location = new System.Drawing.Point(6, 182);
            this.labelSemenDensity.Name = "labelSemenDensity";
            this.labelSemenDensity.Size = new System.Drawing.Size(53, 12);
            this.labelSemenDensity.TabIndex = 19;
            this.labelSemenDensity.Text = "精子密度";
            // 
            // txtSemenDensityBegin
            // 
            this.txtSemenDensityBegin.Location = new System.Drawing.Point(72, 176);
            this.txtSemenDensityBegin.Name = "txtSemenDensityBegin";
            this.txtSemenDensityBegin.Size = new System.Drawing.Size(100, 21);
            this.txtSemenDensityBegin.TabIndex = 20;
            // 
            // labelSemenDensityEnd
            // 
            this.labelSemenDensityEnd.AutoSize = true;
            this.labelSemenDensityEnd.Location = new System.Drawing.Point(223, 182);
            this.labelSemenDensityEnd.Name = "labelSemenDensityEnd";
            this.labelSemenDensityEnd.Size = new System.Drawing.Size(17, 12);
            this.labelSemenDensityEnd.TabIndex = 21;
            this.labelSemenDensityEnd.Text = "到";
            // 
            // txtSemenDensityEnd
            // 
            this.txtSemenDensityEnd.Location = new System.Drawing.Point(286, 176);
            this.txtSemenDensityEnd.Name = "txtSemenDensityEnd";
            this.txtSemenDensityEnd.Size = new System.Drawing.Size(100, 21);
            this.txtSemenDensityEnd.TabIndex = 22;
            // 
            // labelSemenLive
            // 
            this.labelSemenLive.AutoSize = true;
            this.labelSemenLive.Location = new System.Drawing.Point(6, 216);
            this.labelSemenLive.Name = "labelSemenLive";
            this.labelSemenLive.Size = new System.Drawing.Size(53, 12);
            this.labelSemenLive.TabIndex = 24;
            this.labelSemenLive.Text = "精子活力";
            // 
            // txtSemenLiveBegin
            // 
            this.txtSemenLiveBegin.Location = new System.Drawing.Point(72, 210);
            this.txtSemenLiveBegin.Name = "txtSemenLiveBegin";
            this.txtSemenLiveBegin.Size = new System.Drawing.Size(100, 21);
            this.txtSemenLiveBegin.TabIndex = 25;
            // 
            // labelSemenLiveEnd
            // 
            this.labelSemenLiveEnd.AutoSize = true;
            this.labelSemenLiveEnd.Location = new System.Drawing.Point(223, 216);
            this.labelSemenLiveEnd.Name = "labelSemenLiveEnd";
            this.labelSemenLiveEnd.Size = new System.Drawing.Size(17, 12);
            this.labelSemenLiveEnd.TabIndex = 26;
            this.labelSemenLiveEnd.Text = "到";
            // 
            // txtSemenLiveEnd
            // 
            this.txtSemenLiveEnd.Location = new System.Drawing.Point(286, 210);
            this.txtSemenLiveEnd.Name = "txtSemenLiveEnd";
            this.txtSemenLiveEnd.Size = new System.Drawing.Size(100, 21);
            this.txtSemenLiveEnd.TabIndex = 27;
            // 
            // labelSemenDeformity
            // 
            this.labelSemenDeformity.AutoSize = true;
            this.labelSemenDeformity.Location = new System.Drawing.Point(6, 250);
            this.labelSemenDeformity.Name = "labelSemenDeformity";
            this.labelSemenDeformity.Size = new System.Drawing.Size(65, 12);
            this.labelSemenDeformity.TabIndex = 29;
            this.labelSemenDeformity.Text = "精子畸形率";
            // 
            // txtSemenDeformityBegin
            // 
            this.txtSemenDeformityBegin.Location = new System.Drawing.Point(72, 244);
            this.txtSemenDeformityBegin.Name = "txtSemenDeformityBegin";
            this.txtSemenDeformityBegin.Size = new System.Drawing.Size(100, 21);
            this.txtSemenDeformityBegin.TabIndex = 30;
            // 
            // labelSemenDeformityEnd
            // 
            this.labelSemenDeformityEnd.AutoSize = true;
            this.labelSemenDeformityEnd.Location = new System.Drawing.Point(223, 250);
            this.labelSemenDeformityEnd.Name = "labelSemenDeformityEnd";
            this.labelSemenDeformityEnd.Size = new System.Drawing.Size(17, 12);
            this.labelSemenDeformityEnd.TabIndex = 31;
            this.labelSemenDeformityEnd.Text = "到";
            // 
            // txtSemenDeformityEnd
            // 
            this.txtSemenDeformityEnd.Location = new System.Drawing.Point(286, 244);
            this.txtSemenDeformityEnd.Name = "txtSemenDeformityEnd";
            this.txtSemenDeformityEnd.Size = new System.Drawing.Size(100, 21);
            this.txtSemenDeformityEnd.TabIndex = 32;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 278);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchBoarCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 438);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchBoarCheck";
            this.Text = "公猪检查";
            this.Load += new System.EventHandler(this.SearchBoarCheck_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEarNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelCheckTime;
        private System.Windows.Forms.DateTimePicker dTPCheckTimeBegin;
        private System.Windows.Forms.Label labelCheckTimeEnd;
        private System.Windows.Forms.DateTimePicker dTPCheckTimeEnd;
        private System.Windows.Forms.Label labelEarNumber;
        private System.Windows.Forms.TextBox txtEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxEarNumber;
        private System.Windows.Forms.Label labelSemenPick;
        private System.Windows.Forms.TextBox txtSemenPickBegin;
        private System.Windows.Forms.Label labelSemenPickEnd;
        private System.Windows.Forms.TextBox txtSemenPickEnd;
        private System.Windows.Forms.Label labelSemenLooks;
        private System.Windows.Forms.TextBox txtSemenLooksBegin;
        private System.Windows.Forms.Label labelSemenLooksEnd;
        private System.Windows.Forms.TextBox txtSemenLooksEnd;
        private System.Windows.Forms.Label labelSemenDensity;
        private System.Windows.Forms.TextBox txtSemenDensityBegin;
        private System.Windows.Forms.Label labelSemenDensityEnd;
        private System.Windows.Forms.TextBox txtSemenDensityEnd;
        private System.Windows.Forms.Label labelSemenLive;
        private System.Windows.Forms.TextBox txtSemenLiveBegin;
        private System.Windows.Forms.Label labelSemenLiveEnd;
        private System.Windows.Forms.TextBox txtSemenLiveEnd;
        private System.Windows.Forms.Label labelSemenDeformity;
        private System.Windows.Forms.TextBox txtSemenDeformityBegin;
        private System.Windows.Forms.Label labelSemenDeformityEnd;
        private System.Windows.Forms.TextBox txtSemenDeformityEnd;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;


    }
}
