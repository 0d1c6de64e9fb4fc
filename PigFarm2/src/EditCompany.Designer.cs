namespace PigFarm2
{
    partial class EditCompany
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelCompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label labelContactor;
        private System.Windows.Forms.TextBox txtContactor;
        private System.Windows.Forms.Label labelTel;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label labelMobileTel;
        private System.Windows.Forms.TextBox txtMobileTel;
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.labelContactor = new System.Windows.Forms.Label();
            this.txtContactor = new System.Windows.Forms.TextBox();
            this.labelTel = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.labelMobileTel = new System.Windows.Forms.Label();
            this.txtMobileTel = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelCompanyName);
            this.groupBox1.Controls.Add(this.txtCompanyName);
            this.groupBox1.Controls.Add(this.labelAddress);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.labelContactor);
            this.groupBox1.Controls.Add(this.txtContactor);
            this.groupBox1.Controls.Add(this.labelTel);
            this.groupBox1.Controls.Add(this.txtTel);
            this.groupBox1.Controls.Add(this.labelMobileTel);
            this.groupBox1.Controls.Add(this.txtMobileTel);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 184);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "往来单位管理";
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.AutoSize = true;
            this.labelCompanyName.Location = new System.Drawing.Point(6, 36);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(53, 12);
            this.labelCompanyName.TabIndex = 1;
            this.labelCompanyName.Text = "单位名称";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(72, 30);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(120, 21);
            this.txtCompanyName.TabIndex = 2;
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(223, 36);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(29, 12);
            this.labelAddress.TabIndex = 3;
            this.labelAddress.Text = "地址";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(289, 30);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(120, 21);
            this.txtAddress.TabIndex = 4;
            // 
            // labelContactor
            // 
            this.labelContactor.AutoSize = true;
            this.labelContactor.Location = new System.Drawing.Point(6, 70);
            this.labelContactor.Name = "labelContactor";
            this.labelContactor.Size = new System.Drawing.Size(41, 12);
            this.labelContactor.TabIndex = 5;
            this.labelContactor.Text = "联系人";
            // 
            // txtContactor
            // 
            this.txtContactor.Location = new System.Drawing.Point(72, 64);
            this.txtContactor.Name = "txtContactor";
            this.txtContactor.Size = new System.Drawing.Size(120, 21);
            this.txtContactor.TabIndex = 6;
            // 
            // labelTel
            // 
            this.labelTel.AutoSize = true;
            this.labelTel.Location = new System.Drawing.Point(223, 70);
            this.labelTel.Name = "labelTel";
            this.labelTel.Size = new System.Drawing.Size(53, 12);
            this.labelTel.TabIndex = 7;
            this.labelTel.Text = "电话号码";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(289, 64);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(120, 21);
            this.txtTel.TabIndex = 8;
            // 
            // labelMobileTel
            // 
            this.labelMobileTel.AutoSize = true;
            this.labelMobileTel.Location = new System.Drawing.Point(6, 104);
            this.labelMobileTel.Name = "labelMobileTel";
            this.labelMobileTel.Size = new System.Drawing.Size(53, 12);
            this.labelMobileTel.TabIndex = 9;
            this.labelMobileTel.Text = "手机号码";
            // 
            // txtMobileTel
            // 
            this.txtMobileTel.Location = new System.Drawing.Point(72, 98);
            this.txtMobileTel.Name = "txtMobileTel";
            this.txtMobileTel.Size = new System.Drawing.Size(120, 21);
            this.txtMobileTel.TabIndex = 10;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(312, 140);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 214);
            this.Controls.Add(this.groupBox1);
            this.Name = "EditCompany";
            this.Text = "往来单位";
            this.Load += new System.EventHandler(this.EditCompany_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
