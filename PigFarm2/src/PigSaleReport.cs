/*
 * Shows a sales order through a local RDLC report built from two data sets handed to the
 * constructor. On Load the viewer is pointed at the report file, the subreport handler is
 * attached, the first table of the main set is registered, and the report is rendered. During
 * rendering each subreport request is answered with the first table of the detail set.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PigFarm2
{
    public partial class PigSaleReport : Form
    {
        private DataSet Ds;
        private DataSet DsDetail;

        /// <summary>
        /// Leaves Ds and DsDetail null, and Load reads Ds.Tables[0], so only the two-argument
        /// constructor prepares the form for display.
        /// </summary>
        public PigSaleReport()
        {
            InitializeComponent();
        }

        public PigSaleReport(DataSet _Ds, DataSet _DsDetail)
        {
            Ds = _Ds;
            DataTable tbl = Ds.Tables[0];
            int count = tbl.Rows.Count;

            DsDetail = _DsDetail;

            InitializeComponent();
        }


        private void PigSaleReport_Load(object sender, EventArgs e)
        {
            // The report file is resolved relative to the application base directory, so the Rdlc
            // folder must be deployed beside the executable.
            string Path = AppDomain.CurrentDomain.BaseDirectory + "\\Rdlc\\PigSaleOrder.rdlc";

            reportViewer1.LocalReport.ReportPath = Path;

            // Must be attached before RefreshReport, because subreports ask for their data while
            // the report renders.
            reportViewer1.LocalReport.SubreportProcessing += new Microsoft.Reporting.WinForms.SubreportProcessingEventHandler(LocalReport_SubreportProcessing);

            // The first argument must match the dataset name declared inside the RDLC file.
            reportViewer1.LocalReport.DataSources.Add(
                new Microsoft.Reporting.WinForms.ReportDataSource("DataSet_PigSale_Report_PigSale", (object)Ds.Tables[0])
                );

            this.reportViewer1.RefreshReport();
        }


        private void LocalReport_SubreportProcessing(object sender, Microsoft.Reporting.WinForms.SubreportProcessingEventArgs e)
        {
            // Every subreport request gets the same complete detail table, with no filtering by
            // parent row.
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet_PigSaleDetail_Report_PigSaleDetail", (object)DsDetail.Tables[0]));
        }

    }
}
