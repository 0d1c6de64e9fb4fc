namespace PigFarm2
{
    partial class SearchPigSty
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchPigSty));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labelParentID = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelParentID);
            this.txtParentIDBegin = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtParentIDBegin);
            this.labelParentIDEnd = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelParentIDEnd);
            this.txtParentIDEnd = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtParentIDEnd);
            this.labelPigstyNumber = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelPigstyNumber);
            this.txtPigstyNumber = new System.Windows.Forms.TextBox();
            this.groupBox1.Controls.Add(this.txtPigstyNumber);
            this.labelPigTypeID = new System.Windows.Forms.Label();
            this.groupBox1.Controls.Add(this.labelPigTypeID);
            this.cbPigType = new System.Windows.Forms.ComboBox();
            this.groupBox1.Controls.Add(this.cbPigType);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelParentID
            // 
            this.labelParentID.AutoSize = true;
            this.labelParentID.Location = new System.Drawing.Point(6, 46);
            this.labelParentID.Name = "labelParentID";
            this.labelParentID.Size = new System.Drawing.Size(53, 12);
            this.labelParentID.TabIndex = 1;
            this.labelParentID.Text = "上级猪舍";
            // 
            // txtParentIDBegin
            // 
            this.txtParentIDBegin.Location = new System.Drawing.Point(72, 40);
            this.txtParentIDBegin.Name = "txtParentID";
            this.txtParentIDBegin.Size = new System.Drawing.Size(100, 21);
            this.txtParentIDBegin.TabIndex = 2;
            // 
            // labelParentIDEnd
            // 
            this.labelParentIDEnd.AutoSize = true;
            this.labelParentIDEnd.Location = new System.Drawing.Point(223, 46);
            this.labelParentIDEnd.Name = "labelParentIDEnd";
            this.labelParentIDEnd.Size = new System.Drawing.Size(53, 12);
            this.labelParentIDEnd.TabIndex = 3;
            this.labelParentIDEnd.Text = "到";
            // 
            // txtParentIDEnd
            // 
            this.txtParentIDEnd.Location = new System.Drawing.Point(286, 40);
            this.txtParentIDEnd.Name = "txtParentIDEnd";
            this.txtParentIDEnd.Size = new System.Drawing.Size(100, 21);
            this.txtParentIDEnd.TabIndex = 4;
            // 
            // labelPigstyNumber
            // 
            this.labelPigstyNumber.AutoSize = true;
            this.labelPigstyNumber.Location = new System.Drawing.Point(6, 80);
            this.labelPigstyNumber.Name = "labelPigstyNumber";
            this.labelPigstyNumber.Size = new System.Drawing.Size(53, 12);
            this.labelPigstyNumber.TabIndex = 6;
            this.labelPigstyNumber.Text = "舍号";
            // 
            // txtPigstyNumber
            // 
            this.txtPigstyNumber.Location = new System.Drawing.Point(72, 74);
            this.txtPigstyNumber.Name = "txtPigstyNumber";
            this.txtPigstyNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPigstyNumber.TabIndex = 7;
            // 
            // labelPigTypeID
            // 
            this.labelPigTypeID.AutoSize = true;
            this.labelPigTypeID.Location = new System.Drawing.Point(223, 80);
            this.labelPigTypeID.Name = "labelPigTypeID";
            this.labelPigTypeID.Size = new System.Drawing.Size(53, 12);
            this.labelPigTypeID.TabIndex = 9;
            this.labelPigTypeID.Text = "猪类";
            // 
            // cbPigType
            // 
            this.cbPigType.FormattingEnabled = true;
            this.cbPigType.Location = new System.Drawing.Point(286, 74);
            this.cbPigType.Name = "cbPigType";
            this.cbPigType.Size = new System.Drawing.Size(121, 20);
            this.cbPigType.TabIndex = 10;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 108);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "查找";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 218);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "猪舍查找";
            // 
            // SearchPigSty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 268);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchPigSty";
            this.Text = "猪舍";
            this.Load += new System.EventHandler(this.SearchPigSty_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelParentID;
        private System.Windows.Forms.TextBox txtParentIDBegin;
        private System.Windows.Forms.Label labelParentIDEnd;
        private System.Windows.Forms.TextBox txtParentIDEnd;
        private System.Windows.Forms.Label labelPigstyNumber;
        private System.Windows.Forms.TextBox txtPigstyNumber;
        private System.Windows.Forms.Label labelPigTypeID;
        private System.Windows.Forms.ComboBox cbPigType;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
