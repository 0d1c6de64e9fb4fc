namespace PigFarm2
{
    partial class FormUpload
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
            this.labelAlertInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelEmptyPassword = new DevExpress.XtraEditors.LabelControl();
            this.labelInitDate = new DevExpress.XtraEditors.LabelControl();
            this.labelXlsFile = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.linkDownload = new System.Windows.Forms.LinkLabel();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.textPassword = new System.Windows.Forms.TextBox();
            this.dateInitDate = new System.Windows.Forms.DateTimePicker();
            this.textXlsFile = new System.Windows.Forms.TextBox();
            this.buttonSelectFile = new System.Windows.Forms.Button();
            this.textWarning = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelAlertInfo
            // 
            this.labelAlertInfo.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
            this.labelAlertInfo.Location = new System.Drawing.Point(58, 30);
            this.labelAlertInfo.Name = "labelAlertInfo";
            this.labelAlertInfo.Size = new System.Drawing.Size(493, 14);
            this.labelAlertInfo.TabIndex = 0;
            this.labelAlertInfo.Text = "期初上传将会清空系统中现有的生产数据，请输入清空密码(清空密码为您的登录密码加###)";
            // 
            // labelEmptyPassword
            // 
            this.labelEmptyPassword.Location = new System.Drawing.Point(58, 63);
            this.labelEmptyPassword.Name = "labelEmptyPassword";
            this.labelEmptyPassword.Size = new System.Drawing.Size(48, 14);
            this.labelEmptyPassword.TabIndex = 1;
            this.labelEmptyPassword.Text = "清空密码";
            // 
            // labelInitDate
            // 
            this.labelInitDate.Location = new System.Drawing.Point(58, 104);
            this.labelInitDate.Name = "labelInitDate";
            this.labelInitDate.Size = new System.Drawing.Size(48, 14);
            this.labelInitDate.TabIndex = 2;
            this.labelInitDate.Text = "期初日期";
            // 
            // labelXlsFile
            // 
            this.labelXlsFile.Location = new System.Drawing.Point(58, 137);
            this.labelXlsFile.Name = "labelXlsFile";
            this.labelXlsFile.Size = new System.Drawing.Size(37, 14);
            this.labelXlsFile.TabIndex = 3;
            this.labelXlsFile.Text = "xls文件";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(287, 276);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 20;
            this.buttonCancel.Text = "取  消";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(183, 276);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 25;
            this.buttonOK.Text = "确  定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // linkDownload
            // 
            this.linkDownload.AutoSize = true;
            this.linkDownload.Location = new System.Drawing.Point(56, 179);
            this.linkDownload.Name = "linkDownload";
            this.linkDownload.Size = new System.Drawing.Size(125, 12);
            this.linkDownload.TabIndex = 17;
            this.linkDownload.TabStop = true;
            this.linkDownload.Text = "下载期初上传模版文件";
            this.linkDownload.UseWaitCursor = true;
            this.linkDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDownload_LinkClicked);
            // 
            // skinEngine1
            // 
            this.skinEngine1.Enable3rdControl = true;
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(119, 62);
            this.textPassword.Name = "textPassword";
            this.textPassword.PasswordChar = '#';
            this.textPassword.Size = new System.Drawing.Size(174, 21);
            this.textPassword.TabIndex = 5;
            // 
            // dateInitDate
            // 
            this.dateInitDate.CustomFormat = "";
            this.dateInitDate.Location = new System.Drawing.Point(119, 100);
            this.dateInitDate.Name = "dateInitDate";
            this.dateInitDate.Size = new System.Drawing.Size(105, 21);
            this.dateInitDate.TabIndex = 10;
            // 
            // textXlsFile
            // 
            this.textXlsFile.Enabled = false;
            this.textXlsFile.Location = new System.Drawing.Point(119, 136);
            this.textXlsFile.Name = "textXlsFile";
            this.textXlsFile.Size = new System.Drawing.Size(376, 21);
            this.textXlsFile.TabIndex = 15;
            // 
            // buttonSelectFile
            // 
            this.buttonSelectFile.Location = new System.Drawing.Point(496, 134);
            this.buttonSelectFile.Name = "buttonSelectFile";
            this.buttonSelectFile.Size = new System.Drawing.Size(31, 23);
            this.buttonSelectFile.TabIndex = 16;
            this.buttonSelectFile.Text = "...";
            this.buttonSelectFile.UseVisualStyleBackColor = true;
            this.buttonSelectFile.Click += new System.EventHandler(this.buttonSelectFile_Click);
            // 
            // textWarning
            // 
            this.textWarning.ForeColor = System.Drawing.Color.Red;
            this.textWarning.Location = new System.Drawing.Point(58, 209);
            this.textWarning.Multiline = true;
            this.textWarning.Name = "textWarning";
            this.textWarning.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textWarning.Size = new System.Drawing.Size(493, 55);
            this.textWarning.TabIndex = 26;
            // 
            // FormUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 311);
            this.Controls.Add(this.textWarning);
            this.Controls.Add(this.buttonSelectFile);
            this.Controls.Add(this.textXlsFile);
            this.Controls.Add(this.dateInitDate);
            this.Controls.Add(this.textPassword);
            this.Controls.Add(this.linkDownload);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelXlsFile);
            this.Controls.Add(this.labelInitDate);
            this.Controls.Add(this.labelEmptyPassword);
            this.Controls.Add(this.labelAlertInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "期初导入";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelAlertInfo;
        private DevExpress.XtraEditors.LabelControl labelEmptyPassword;
        private DevExpress.XtraEditors.LabelControl labelInitDate;
        private DevExpress.XtraEditors.LabelControl labelXlsFile;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private System.Windows.Forms.LinkLabel linkDownload;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private System.Windows.Forms.TextBox textPassword;
        private System.Windows.Forms.DateTimePicker dateInitDate;
        private System.Windows.Forms.TextBox textXlsFile;
        private System.Windows.Forms.Button buttonSelectFile;
        private System.Windows.Forms.TextBox textWarning;
    }
}
