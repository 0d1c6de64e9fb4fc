/*
 * Shows a local RDLC report loaded from the Rdlc folder under the application base directory, fed
 * by the first table of a DataSet passed in at construction. It can also return that same report
 * definition as an in-memory XML stream.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PigFarm2
{
    public partial class Breeder1Report1 : Form
    {
        public Breeder1Report1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load binds Ds.Tables[0] to the report, so only a form built through this constructor has
        /// data to show.
        /// </summary>
        public Breeder1Report1(DataSet _Ds)
        {
            Ds = _Ds;
            InitializeComponent();
        }

        private void Breeder1Report1_Load(object sender, EventArgs e)
        {
            //1、获取报表实例 //配置报表路径 Path
            string strPath = AppDomain.CurrentDomain.BaseDirectory + "\\Rdlc\\Breeder1Report1.rdlc";
            reportViewer1.LocalReport.ReportPath = strPath;

            //2、数据（重复注册会报错） //配置数据
            //view report爆表结构时注意变量里的【表/矩阵】DataSetName，还有【..】DataSetName的命名
            reportViewer1.LocalReport.DataSources.Add(
                new Microsoft.Reporting.WinForms.ReportDataSource("DataSet_Breeder0_Report_Breeder0", Ds.Tables[0]));

            //3、刷新
            this.reportViewer1.RefreshReport();
        }

        public System.IO.MemoryStream GenerateRdlc()
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();

            string path = AppDomain.CurrentDomain.BaseDirectory + "\\Rdlc\\Breeder1Report1.rdlc";
            xmlDoc.Load(path);

            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(System.Xml.XmlDocument));
            serializer.Serialize(stream, xmlDoc);
            // Rewinds the stream so that a reader of the returned stream starts at the serialized
            // XML rather than at its end.
            stream.Position = 0;

            return stream;
        }
    }
}
