// Stand-in for Microsoft.Reporting.WinForms (the RDLC report viewer, Microsoft.ReportViewer.WinForms.dll,
// not served by any registry). It does not read the report definition: RefreshReport shows each data
// source of LocalReport, and the data sources that SubreportProcessing hands in for the subreports,
// as a read-only grid on a tab named after the data source.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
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

        /// <summary>The report's data sources, then those the subreports are given.</summary>
        internal ReportDataSourceCollection AllDataSources()
        {
            var all = new ReportDataSourceCollection();
            foreach (ReportDataSource s in DataSources)
                all.Add(s);
            var e = new SubreportProcessingEventArgs();
            if (SubreportProcessing != null)
                SubreportProcessing(this, e);
            foreach (ReportDataSource s in e.DataSources)
                all.Add(s);
            return all;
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
            foreach (ReportDataSource source in LocalReport.AllDataSources())
            {
                var grid = new DataGridView();
                grid.Name = source.Name;
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.DataSource = Table(source.Value);
                var page = new TabPage(source.Name);
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
        }

        // A DataTable as is, a DataSet's first table, any other sequence as a list of its items.
        private static object Table(object value)
        {
            var set = value as DataSet;
            if (set != null)
                return set.Tables.Count > 0 ? set.Tables[0] : null;
            if (value is IList || value is IListSource || !(value is IEnumerable))
                return value;
            var list = new ArrayList();
            foreach (object item in (IEnumerable)value)
                list.Add(item);
            return list;
        }
    }
}
