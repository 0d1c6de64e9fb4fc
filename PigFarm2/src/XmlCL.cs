/*
 * Reads the OrderList.rdlc layout from the application folder into an XmlDocument and returns it
 * as a rewound MemoryStream for report rendering. The lookup helpers search that layout one level
 * at a time, and GetReportColumns maps each header cell's position to its DataElementName text.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace PigFarm2
{
    /// <summary>
    /// 论文需要的XML代码：
    /// 1、根据XML的更改删除C#代码
    /// </summary>
    class XmlCL
    {
        /// <summary>
        /// 将XML生成数据流
        /// </summary>
        /// <returns>对象xml的字节数组流</returns>
        public MemoryStream GenerateRdlc()
        {
            // 加载RDLC报表
            XmlDocument doc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file
            // references.
            doc.XmlResolver = null;
            string filename = AppDomain.CurrentDomain.BaseDirectory + "Test/OrderList.rdlc";
            //读入XML文档（这里设置的为相对路径，要将XML文件放在绝对路径下面）
            doc.Load(filename);
            //实例化内存流类
            MemoryStream ms = new MemoryStream();
            //实例化xml序列化类
            XmlSerializer xs = new XmlSerializer(typeof(XmlDocument));
            xs.Serialize(ms, doc);
            // Rewind so the reader starts at the serialized XML, not at its end; the caller owns
            // the stream and should dispose it.
            ms.Position = 0;
            return ms;
        }

        //获得列描述信息
        /// <summary>
        /// 查找列的真实名称-列对应的描述
        /// </summary>
        /// <param name="root"></param>
        /// <returns></returns>
        private Hashtable GetReportColumns(XmlNode root)
        {
            Hashtable reportColumns = new Hashtable();

            XmlNode tableCells = FindNodeByPath(root,
                "Body/ReportItems/Table/Header/TableRows/TableRow/TableCells");
            for (int i = 0; i < tableCells.ChildNodes.Count; i++)
            {
                XmlNode columnDataElementName = FindNodeByPath(tableCells.ChildNodes[i],
                    "ReportItems/Textbox/DataElementName");
                // Keys are zero-based column indexes, so the third header cell is stored under 2.
                reportColumns[i] = columnDataElementName.InnerText;
            }
            return reportColumns;
        }

        // Follows a '/'-separated path one level at a time through FindChildNode.
        private XmlNode FindNodeByPath(XmlNode node, string path)
        {
            foreach (string name in path.Split('/'))
            {
                if (node == null)
                {
                    return null;
                }
                node = FindChildNode(node, name);
            }
            return node;
        }

        /// <summary>
        /// 若有子节点
        /// 在XmlNode等级中查找具有指定名称的第一个 XmlNode
        /// （这里）只是为了获得表的列名，如果需要获得表中的其他值，就可以根据这个方法进行更改
        /// </summary>
        /// <param name="node">对象进行的操作</param>
        /// <param name="name">指定的名称</param>
        /// <returns></returns>
        public XmlNode FindChildNode(XmlNode node,string name)
        {
            XmlNode child = null;
            // Only direct children are compared, by exact Name, and a match must itself have child
            // nodes; an empty element is skipped, and null is returned when nothing matches.
            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
                if (node.ChildNodes[i].Name == name
                    && node.ChildNodes[i].ChildNodes.Count > 0)
                {
                    child = node.ChildNodes[i];
                    return child;
                }
            }
            return child;
        }
    }
}
