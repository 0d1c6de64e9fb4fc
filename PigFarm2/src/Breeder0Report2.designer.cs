namespace PigFarm2
{
    partial class Breeder0Report2
    {
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Data.DataSet Ds;
        private System.Data.DataSet DsVaccine;
        private System.Data.DataSet DsParent;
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
            this.reportViewer1.Size = new System.Drawing.Size(679, 376);
            this.reportViewer1.TabIndex = 0;
            // 
            // Breeder0Report2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 376);
            this.Controls.Add(this.reportViewer1);
            this.Name = "Breeder0Report2";
            this.Text = "种猪合格证";
            this.Load += new System.EventHandler(this.Breeder0Report2_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
