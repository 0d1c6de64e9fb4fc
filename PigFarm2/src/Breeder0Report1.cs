/*
 * Shows a report viewer that renders a local RDLC file from the program folder. The breeder table
 * feeds the main report, and the birth table is supplied whenever the report asks for subreport
 * data. The data sets come in through the constructor and are read only in Load and in the
 * subreport handler.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PigFarm2
{
    /// <summary>
    /// 母猪资料卡（种猪信息 + 分娩记录子报表）
    /// </summary>
    public partial class Breeder0Report1 : Form
    {
        public Breeder0Report1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The sets are stored before InitializeComponent. Load reads Ds.Tables[0] and the handler
        /// reads DsBirth.Tables[0], so each set must hold at least one table before the form is
        /// shown.
        /// </summary>
        public Breeder0Report1(DataSet _Ds, DataSet _DsBirth)
        {
            Ds = _Ds;
            DsBirth = _DsBirth;
            InitializeComponent();
        }

        private void Breeder0Report1_Load(object sender, EventArgs e)
        {
            //1、获取报表实例 //配置报表路径 Path
            string strPath = AppDomain.CurrentDomain.BaseDirectory + "\\Rdlc\\Breeder0Report1.rdlc";
            // The path is built from the application base folder, so the Rdlc folder has to sit
            // next to the executable.
            reportViewer1.LocalReport.ReportPath = strPath;

            //分娩记录在子报表中
            reportViewer1.LocalReport.SubreportProcessing += new Microsoft.Reporting.WinForms.SubreportProcessingEventHandler(LocalReport_SubreportProcessing);

            //2、数据（重复注册会报错） //配置数据
            reportViewer1.LocalReport.DataSources.Add(
                new Microsoft.Reporting.WinForms.ReportDataSource("DataSet_Breeder0_Report_Breeder0", Ds.Tables[0]));

            //3、刷新
            this.reportViewer1.RefreshReport();
        }

        private void LocalReport_SubreportProcessing(object sender, Microsoft.Reporting.WinForms.SubreportProcessingEventArgs e)
        {
            // The data source name must match the one used inside the RDLC. The same whole table
            // is handed to every subreport instance, with no filtering here.
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet_Birth_Report_Birth", (object)DsBirth.Tables[0]));
        }
    }
}
