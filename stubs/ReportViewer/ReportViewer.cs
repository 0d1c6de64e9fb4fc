// Stand-in for Microsoft.Reporting.WinForms (the RDLC report viewer, not served by any
// registry). It does not read the report definition: RefreshReport shows each data source
// of the report, and of its subreports (asked for through SubreportProcessing), as a
// read-only grid on a tab named after the data source.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        public SubreportProcessingEventArgs()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public ReportDataSourceCollection DataSources { get; private set; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class LocalReport
    {
        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public string ReportPath { get; set; }
        public string ReportEmbeddedResource { get; set; }
        public ReportDataSourceCollection DataSources { get; private set; }
        public event SubreportProcessingEventHandler SubreportProcessing;

        internal ReportDataSourceCollection Subreports()
        {
            var e = new SubreportProcessingEventArgs();
            if (SubreportProcessing != null)
                SubreportProcessing(this, e);
            return e.DataSources;
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TabControl tabs = new TabControl();

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            tabs.Dock = DockStyle.Fill;
            tabs.Name = "tabs";
            Controls.Add(tabs);
        }

        public LocalReport LocalReport { get; private set; }

        public void RefreshReport()
        {
            tabs.TabPages.Clear();
            foreach (ReportDataSource s in LocalReport.DataSources)
                AddGrid(s);
            foreach (ReportDataSource s in LocalReport.Subreports())
                AddGrid(s);
        }

        private void AddGrid(ReportDataSource source)
        {
            object data = source.Value;
            if (data is DataSet)
                data = ((DataSet)data).Tables[0];
            var grid = new DataGridView
            {
                Name = source.Name,
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                DataSource = data,
            };
            var page = new TabPage(source.Name) { Name = source.Name };
            page.Controls.Add(grid);
            tabs.TabPages.Add(page);
        }
    }
}
