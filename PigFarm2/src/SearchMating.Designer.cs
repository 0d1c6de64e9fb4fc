namespace PigFarm2
{
    partial class SearchMating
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
            this.labelMatingTime = new System.Windows.Forms.Label();
            this.dTPMatingTimeBegin = new System.Windows.Forms.DateTimePicker();
            this.labelMatingTimeEnd = new System.Windows.Forms.Label();
            this.dTPMatingTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.labelSowEarNumber = new System.Windows.Forms.Label();
            this.txtSowEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxSowEarNumber = new System.Windows.Forms.PictureBox();
            this.labelBoarEarNumber = new System.Windows.Forms.Label();
            this.txtBoarEarNumber = new System.Windows.Forms.TextBox();
            this.pictureBoxBoarEarNumber = new System.Windows.Forms.PictureBox();
            this.labelBoarEarNumber1 = new System.Windows.Forms.Label();
            this.txtBoarEarNumber1 = new System.Windows.Forms.TextBox();
            this.pictureBoxBoarEarNumber1 = new System.Windows.Forms.PictureBox();
            this.labelremark = new System.Windows.Forms.Label();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.labelBreedingStaff = new System.Windows.Forms.Label();
            this.txtBreedingStaff = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoarEarNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoarEarNumber1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelMatingTime);
            this.groupBox1.Controls.Add(this.dTPMatingTimeBegin);
            this.groupBox1.Controls.Add(this.labelMatingTimeEnd);
            this.groupBox1.Controls.Add(this.dTPMatingTimeEnd);
            this.groupBox1.Controls.Add(this.labelSowEarNumber);
            this.groupBox1.Controls.Add(this.txtSowEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxSowEarNumber);
            this.groupBox1.Controls.Add(this.labelBoarEarNumber);
            this.groupBox1.Controls.Add(this.txtBoarEarNumber);
            this.groupBox1.Controls.Add(this.pictureBoxBoarEarNumber);
            this.groupBox1.Controls.Add(this.labelBoarEarNumber1);
            this.groupBox1.Controls.Add(this.txtBoarEarNumber1);
            this.groupBox1.Controls.Add(this.pictureBoxBoarEarNumber1);
            this.groupBox1.Controls.Add(this.labelremark);
            this.groupBox1.Controls.Add(this.txtremark);
            this.groupBox1.Controls.Add(this.labelBreedingStaff);
            this.groupBox1.Controls.Add(this.txtBreedingStaff);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 252);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "配种记录查找";
            // 
            // labelMatingTime
            // 
            this.labelMatingTime.AutoSize = true;
            this.labelMatingTime.Location = new System.Drawing.Point(6, 46);
            this.labelMatingTime.Name = "labelMatingTime";
            this.labelMatingTime.Size = new System.Drawing.Size(53, 12);
            this.labelMatingTime.TabIndex = 1;
            this.labelMatingTime.Text = "配种时间";
            // 
            // dTPMatingTimeBegin
            // 
            this.dTPMatingTimeBegin.CustomFormat = "yyyy-MM-dd";
            this.dTPMatingTimeBegin.Location = new System.Drawing.Point(72, 40);
            this.dTPMatingTimeBegin.Name = "dTPMatingTimeBegin";
            this.dTPMatingTimeBegin.Size = new System.Drawing.Size(110, 21);
            this.dTPMatingTimeBegin.TabIndex = 2;
            // 
            // labelMatingTimeEnd
            // 
            this.labelMatingTimeEnd.AutoSize = true;
            this.labelMatingTimeEnd.Location = new System.Drawing.Point(223, 46);
            this.labelMatingTimeEnd.Name = "labelMatingTimeEnd";
            this.labelMatingTimeEnd.Size = new System.Drawing.Size(17, 12);
            this.labelMatingTimeEnd.TabIndex = 3;
            this.labelMatingTimeEnd.Text = "到";
            // 
            // dTPMatingTimeEnd
            // 
            this.dTPMatingTimeEnd.CustomFormat = "yyyy-MM-dd";
            this.dTPMatingTimeEnd.Location = new System.Drawing.Point(286, 40);
            this.dTPMatingTimeEnd.Name = "dTPMatingTimeEnd";
            this.dTPMatingTimeEnd.Size = new System.Drawing.Size(110, 21);
            this.dTPMatingTimeEnd.TabIndex = 4;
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
            // labelBoarEarNumber
            // 
            this.labelBoarEarNumber.AutoSize = true;
            this.labelBoarEarNumber.Location = new System.Drawing.Point(223, 80);
            this.labelBoarEarNumber.Name = "labelBoarEarNumber";
            this.labelBoarEarNumber.Size = new System.Drawing.Size(77, 12);
            this.labelBoarEarNumber.TabIndex = 9;
            this.labelBoarEarNumber.Text = "首配公猪耳号";
            // 
            // txtBoarEarNumber
            // 
            this.txtBoarEarNumber.Location = new System.Drawing.Point(286, 74);
            this.txtBoarEarNumber.Name = "txtBoarEarNumber";
            this.txtBoarEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtBoarEarNumber.TabIndex = 10;
            // 
            // pictureBoxBoarEarNumber
            // 
            this.pictureBoxBoarEarNumber.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxBoarEarNumber.Location = new System.Drawing.Point(394, 74);
            this.pictureBoxBoarEarNumber.Name = "pictureBoxBoarEarNumber";
            this.pictureBoxBoarEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxBoarEarNumber.TabIndex = 11;
            this.pictureBoxBoarEarNumber.TabStop = false;
            this.pictureBoxBoarEarNumber.Click += new System.EventHandler(this.pictureBoxBoarEarNumber_Click);
            // 
            // labelBoarEarNumber1
            // 
            this.labelBoarEarNumber1.AutoSize = true;
            this.labelBoarEarNumber1.Location = new System.Drawing.Point(6, 114);
            this.labelBoarEarNumber1.Name = "labelBoarEarNumber1";
            this.labelBoarEarNumber1.Size = new System.Drawing.Size(77, 12);
            this.labelBoarEarNumber1.TabIndex = 13;
            this.labelBoarEarNumber1.Text = "次配公猪耳号";
            // 
            // txtBoarEarNumber1
            // 
            this.txtBoarEarNumber1.Location = new System.Drawing.Point(72, 108);
            this.txtBoarEarNumber1.Name = "txtBoarEarNumber1";
            this.txtBoarEarNumber1.Size = new System.Drawing.Size(100, 21);
            this.txtBoarEarNumber1.TabIndex = 14;
            // 
            // pictureBoxBoarEarNumber1
            // 
            this.pictureBoxBoarEarNumber1.Image = global::PigFarm2.Properties.Resources.pictureBoxPigStyID_Image;
            this.pictureBoxBoarEarNumber1.Location = new System.Drawing.Point(180, 108);
            this.pictureBoxBoarEarNumber1.Name = "pictureBoxBoarEarNumber1";
            this.pictureBoxBoarEarNumber1.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxBoarEarNumber1.TabIndex = 15;
            this.pictureBoxBoarEarNumber1.TabStop = false;
            this.pictureBoxBoarEarNumber1.Click += new System.EventHandler(this.pictureBoxBoarEarNumber1_Click);
            // 
            // labelremark
            // 
            this.labelremark.AutoSize = true;
            this.labelremark.Location = new System.Drawing.Point(223, 114);
            this.labelremark.Name = "labelremark";
            this.labelremark.Size = new System.Drawing.Size(29, 12);
            this.labelremark.TabIndex = 17;
            this.labelremark.Text = "备注";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(286, 108);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(100, 21);
            this.txtremark.TabIndex = 18;
            // 
            // labelBreedingStaff
            // 
            this.labelBreedingStaff.AutoSize = true;
            this.labelBreedingStaff.Location = new System.Drawing.Point(6, 148);
            this.labelBreedingStaff.Name = "labelBreedingStaff";
            this.labelBreedingStaff.Size = new System.Drawing.Size(41, 12);
            this.labelBreedingStaff.TabIndex = 20;
            this.labelBreedingStaff.Text = "配种人";
            // 
            // txtBreedingStaff
            // 
            this.txtBreedingStaff.Location = new System.Drawing.Point(72, 142);
            this.txtBreedingStaff.Name = "txtBreedingStaff";
            this.txtBreedingStaff.Size = new System.Drawing.Size(100, 21);
            this.txtBreedingStaff.TabIndex = 21;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 142);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SearchMating
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 302);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchMating";
            this.Text = "配种记录";
            this.Load += new System.EventHandler(this.SearchMating_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoarEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoarEarNumber1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelMatingTime;
        private System.Windows.Forms.DateTimePicker dTPMatingTimeBegin;
        private System.Windows.Forms.Label labelMatingTimeEnd;
        private System.Windows.Forms.DateTimePicker dTPMatingTimeEnd;
        private System.Windows.Forms.Label labelSowEarNumber;
        private System.Windows.Forms.TextBox txtSowEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxSowEarNumber;
        private System.Windows.Forms.Label labelBoarEarNumber;
        private System.Windows.Forms.TextBox txtBoarEarNumber;
        private System.Windows.Forms.PictureBox pictureBoxBoarEarNumber;
        private System.Windows.Forms.Label labelBoarEarNumber1;
        private System.Windows.Forms.TextBox txtBoarEarNumber1;
        private System.Windows.Forms.PictureBox pictureBoxBoarEarNumber1;
        private System.Windows.Forms.Label labelremark;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.Label labelBreedingStaff;
        private System.Windows.Forms.TextBox txtBreedingStaff;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
