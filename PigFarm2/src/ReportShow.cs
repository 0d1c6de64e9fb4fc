/*
 * Shows an RDLC report that is embedded as a resource. The four-argument constructor stores the
 * dataset, the data source name and the resource name, and the Load handler binds only the
 * dataset's first table to the viewer under that name.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PigFarm2
{
    /// <summary>
    /// 通用RDLC报表窗体：报表文件为嵌入资源，数据源名即报表里的DataSetName
    /// </summary>
    public partial class ReportShow : Form
    {
        public ReportShow()
        {
            InitializeComponent();
        }

        public ReportShow(DataSet _Ds, string _DataSetName, string _RdlcResourceName, string _Title)
        {
            Ds = _Ds;
            DataSetName = _DataSetName;
            RdlcResourceName = _RdlcResourceName;
            // The fields are filled before InitializeComponent subscribes Load. Text is set
            // afterwards so the caller's title replaces the designer's default.
            InitializeComponent();
            this.Text = _Title;
        }

        private void ReportShow_Load(object sender, EventArgs e)
        {
            //1、配置报表（嵌入资源名，如 PigFarm2.Prompt.ToVaccineReport.rdlc）
            reportViewer1.LocalReport.ReportEmbeddedResource = RdlcResourceName;

            //2、数据：名称与报表中的DataSetName一致
            reportViewer1.LocalReport.DataSources.Add(
                new Microsoft.Reporting.WinForms.ReportDataSource(DataSetName, Ds.Tables[0]));

            //3、刷新
            this.reportViewer1.RefreshReport();
        }
    }
}
