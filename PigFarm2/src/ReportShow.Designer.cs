namespace PigFarm2
{
    partial class ReportShow
    {
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Data.DataSet Ds;
        private string DataSetName;
        private string RdlcResourceName;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(779, 476);
            this.reportViewer1.TabIndex = 0;
            // 
            // ReportShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 476);
            this.Controls.Add(this.reportViewer1);
            this.Name = "ReportShow";
            this.Text = "ReportShow";
            this.Load += new System.EventHandler(this.ReportShow_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
