/*
 * Shows a report viewer that renders a local RDLC file from the program folder. The breeder table
 * feeds the main report, while the vaccine and parent tables are both supplied whenever a
 * subreport asks for data. The three data sets come in through the constructor and are read only
 * in Load and in the subreport handler.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PigFarm2
{
    /// <summary>
    /// 种猪合格证（种猪信息 + 免疫记录、父母信息子报表）
    /// </summary>
    public partial class Breeder0Report2 : Form
    {
        public Breeder0Report2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// All three sets are stored before InitializeComponent. Load and the subreport handler
        /// read Tables[0] of each, so every set must hold at least one table before the form is
        /// shown.
        /// </summary>
        public Breeder0Report2(DataSet _Ds, DataSet _DsVaccine, DataSet _DsParent)
        {
            Ds = _Ds;
            DsVaccine = _DsVaccine;
            DsParent = _DsParent;
            InitializeComponent();
        }

        private void Breeder0Report2_Load(object sender, EventArgs e)
        {
            //1、获取报表实例 //配置报表路径 Path
            string strPath = AppDomain.CurrentDomain.BaseDirectory + "\\Rdlc\\Breeder0Report2.rdlc";
            // The report path is built from the application base folder, so the Rdlc folder must
            // sit next to the executable.
            reportViewer1.LocalReport.ReportPath = strPath;

            //免疫记录、父母信息在子报表中
            reportViewer1.LocalReport.SubreportProcessing += new Microsoft.Reporting.WinForms.SubreportProcessingEventHandler(LocalReport_SubreportProcessing);

            //2、数据（重复注册会报错） //配置数据
            reportViewer1.LocalReport.DataSources.Add(
                new Microsoft.Reporting.WinForms.ReportDataSource("DataSet_Breeder0_Report_Breeder0", Ds.Tables[0]));

            //3、刷新
            this.reportViewer1.RefreshReport();
        }

        private void LocalReport_SubreportProcessing(object sender, Microsoft.Reporting.WinForms.SubreportProcessingEventArgs e)
        {
            // Both sources are added on every subreport request, so whichever subreport is being
            // processed finds the name it needs. Each name must match a data set name inside the
            // RDLC.
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet_VaccineConsume_Report_VaccineConsume", (object)DsVaccine.Tables[0]));
            e.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet_Breeder0_Report_Parent", (object)DsParent.Tables[0]));
        }
    }
}
