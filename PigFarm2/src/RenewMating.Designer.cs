namespace PigFarm2
{
    partial class RenewMating
    {
        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenewMating));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelMatingTime = new System.Windows.Forms.Label();
            this.dTPMatingTime = new System.Windows.Forms.DateTimePicker();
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
            this.groupBox1.Controls.Add(this.dTPMatingTime);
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
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(459, 244);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "补录配种记录";
            // 
            // labelMatingTime
            // 
            this.labelMatingTime.AutoSize = true;
            this.labelMatingTime.Location = new System.Drawing.Point(21, 35);
            this.labelMatingTime.Name = "labelMatingTime";
            this.labelMatingTime.Size = new System.Drawing.Size(53, 12);
            this.labelMatingTime.TabIndex = 1;
            this.labelMatingTime.Text = "配种时间";
            // 
            // dTPMatingTime
            // 
            this.dTPMatingTime.CustomFormat = "yyyy-MM-dd";
            this.dTPMatingTime.Location = new System.Drawing.Point(87, 29);
            this.dTPMatingTime.Name = "dTPMatingTime";
            this.dTPMatingTime.Size = new System.Drawing.Size(109, 21);
            this.dTPMatingTime.TabIndex = 2;
            this.dTPMatingTime.Value = new System.DateTime(2016, 4, 29, 0, 0, 0, 0);
            // 
            // labelSowEarNumber
            // 
            this.labelSowEarNumber.AutoSize = true;
            this.labelSowEarNumber.Location = new System.Drawing.Point(238, 35);
            this.labelSowEarNumber.Name = "labelSowEarNumber";
            this.labelSowEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelSowEarNumber.TabIndex = 3;
            this.labelSowEarNumber.Text = "母猪耳号";
            // 
            // txtSowEarNumber
            // 
            this.txtSowEarNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtSowEarNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtSowEarNumber.Location = new System.Drawing.Point(301, 29);
            this.txtSowEarNumber.Name = "txtSowEarNumber";
            this.txtSowEarNumber.Size = new System.Drawing.Size(100, 21);
            this.txtSowEarNumber.TabIndex = 4;
            this.txtSowEarNumber.Enter += new System.EventHandler(this.txtSowEarNumber_Enter);
            // 
            // pictureBoxSowEarNumber
            // 
            this.pictureBoxSowEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSowEarNumber.Image")));
            this.pictureBoxSowEarNumber.Location = new System.Drawing.Point(403, 29);
            this.pictureBoxSowEarNumber.Name = "pictureBoxSowEarNumber";
            this.pictureBoxSowEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxSowEarNumber.TabIndex = 5;
            this.pictureBoxSowEarNumber.TabStop = false;
            this.pictureBoxSowEarNumber.Click += new System.EventHandler(this.pictureBoxSowEarNumber_Click);
            // 
            // labelBoarEarNumber
            // 
            this.labelBoarEarNumber.AutoSize = true;
            this.labelBoarEarNumber.Location = new System.Drawing.Point(21, 69);
            this.labelBoarEarNumber.Name = "labelBoarEarNumber";
            this.labelBoarEarNumber.Size = new System.Drawing.Size(53, 12);
            this.labelBoarEarNumber.TabIndex = 7;
            this.labelBoarEarNumber.Text = "首配公猪";
            // 
            // txtBoarEarNumber
            // 
            this.txtBoarEarNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtBoarEarNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtBoarEarNumber.Location = new System.Drawing.Point(87, 63);
            this.txtBoarEarNumber.Name = "txtBoarEarNumber";
            this.txtBoarEarNumber.Size = new System.Drawing.Size(109, 21);
            this.txtBoarEarNumber.TabIndex = 8;
            this.txtBoarEarNumber.Enter += new System.EventHandler(this.txtBoarEarNumber_Enter);
            // 
            // pictureBoxBoarEarNumber
            // 
            this.pictureBoxBoarEarNumber.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBoarEarNumber.Image")));
            this.pictureBoxBoarEarNumber.Location = new System.Drawing.Point(197, 63);
            this.pictureBoxBoarEarNumber.Name = "pictureBoxBoarEarNumber";
            this.pictureBoxBoarEarNumber.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxBoarEarNumber.TabIndex = 9;
            this.pictureBoxBoarEarNumber.TabStop = false;
            this.pictureBoxBoarEarNumber.Click += new System.EventHandler(this.pictureBoxBoarEarNumber_Click);
            // 
            // labelBoarEarNumber1
            // 
            this.labelBoarEarNumber1.AutoSize = true;
            this.labelBoarEarNumber1.Location = new System.Drawing.Point(238, 69);
            this.labelBoarEarNumber1.Name = "labelBoarEarNumber1";
            this.labelBoarEarNumber1.Size = new System.Drawing.Size(53, 12);
            this.labelBoarEarNumber1.TabIndex = 11;
            this.labelBoarEarNumber1.Text = "次配公猪";
            // 
            // txtBoarEarNumber1
            // 
            this.txtBoarEarNumber1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtBoarEarNumber1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtBoarEarNumber1.Location = new System.Drawing.Point(301, 63);
            this.txtBoarEarNumber1.Name = "txtBoarEarNumber1";
            this.txtBoarEarNumber1.Size = new System.Drawing.Size(100, 21);
            this.txtBoarEarNumber1.TabIndex = 12;
            this.txtBoarEarNumber1.Enter += new System.EventHandler(this.txtBoarEarNumber1_Enter);
            // 
            // pictureBoxBoarEarNumber1
            // 
            this.pictureBoxBoarEarNumber1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBoarEarNumber1.Image")));
            this.pictureBoxBoarEarNumber1.Location = new System.Drawing.Point(403, 63);
            this.pictureBoxBoarEarNumber1.Name = "pictureBoxBoarEarNumber1";
            this.pictureBoxBoarEarNumber1.Size = new System.Drawing.Size(34, 24);
            this.pictureBoxBoarEarNumber1.TabIndex = 13;
            this.pictureBoxBoarEarNumber1.TabStop = false;
            this.pictureBoxBoarEarNumber1.Click += new System.EventHandler(this.pictureBoxBoarEarNumber1_Click);
            // 
            // labelremark
            // 
            this.labelremark.AutoSize = true;
            this.labelremark.Location = new System.Drawing.Point(21, 103);
            this.labelremark.Name = "labelremark";
            this.labelremark.Size = new System.Drawing.Size(29, 12);
            this.labelremark.TabIndex = 15;
            this.labelremark.Text = "备注";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(87, 97);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(109, 21);
            this.txtremark.TabIndex = 16;
            // 
            // labelBreedingStaff
            // 
            this.labelBreedingStaff.AutoSize = true;
            this.labelBreedingStaff.Location = new System.Drawing.Point(238, 103);
            this.labelBreedingStaff.Name = "labelBreedingStaff";
            this.labelBreedingStaff.Size = new System.Drawing.Size(41, 12);
            this.labelBreedingStaff.TabIndex = 18;
            this.labelBreedingStaff.Text = "配种人";
            // 
            // txtBreedingStaff
            // 
            this.txtBreedingStaff.Location = new System.Drawing.Point(301, 97);
            this.txtBreedingStaff.Name = "txtBreedingStaff";
            this.txtBreedingStaff.Size = new System.Drawing.Size(100, 21);
            this.txtBreedingStaff.TabIndex = 19;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(327, 131);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 22;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // RenewMating
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 244);
            this.Controls.Add(this.groupBox1);
            this.Name = "RenewMating";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "补录配种记录";
            this.Load += new System.EventHandler(this.RenewMating_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSowEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoarEarNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoarEarNumber1)).EndInit();
            this.ResumeLayout(false);

    }



    #endregion

    private string p;
        public string strValue
        {
            get
            {
                return p;
            }
            set
            {
                p = value;
            }
        }
    }
}
