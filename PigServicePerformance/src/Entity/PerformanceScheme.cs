/*
 * Describes one performance scheme header as a serializable contract: a name, description, unit
 * and WhoUse text, a nested ReportManage object, an ExtraCode/ExtraValue string pair and a remark.
 * Every property passes straight through to its own field and is marked [DataMember]. ReportM is
 * the only member that is neither a string nor an int, so serializing a scheme also serializes
 * whatever ReportManage instance it references.
 */
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// 绩效表头实体类
    /// Name:PerformanceScheme
    /// </summary>
    [DataContract]
    public class PerformanceScheme
    {
        #region - 属性 -

        private int _id;
        [DataMember]
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _schemename;
        [DataMember]
        public string SchemeName
        {
            get { return _schemename; }
            set { _schemename = value; }
        }

        private string _schemedesc;
        [DataMember]
        public string SchemeDesc
        {
            get { return _schemedesc; }
            set { _schemedesc = value; }
        }

        private string _schemeunit;
        [DataMember]
        public string SchemeUnit
        {
            get { return _schemeunit; }
            set { _schemeunit = value; }
        }

        private string _whouse;
        [DataMember]
        public string WhoUse
        {
            get { return _whouse; }
            set { _whouse = value; }
        }

        /// <summary>
        /// Null until assigned; a null ReportM is written as a null member when serialized.
        /// </summary>
        private ReportManage _reportm;
        [DataMember]
        public ReportManage ReportM
        {
            get { return _reportm; }
            set { _reportm = value; }
        }

        /// <summary>
        /// ExtraCode and ExtraValue are two independent strings; no code here ties a value to its
        /// code or parses either one.
        /// </summary>
        private string _extracode;
        [DataMember]
        public string ExtraCode
        {
            get { return _extracode; }
            set { _extracode = value; }
        }

        private string _extravalue;
        [DataMember]
        public string ExtraValue
        {
            get { return _extravalue; }
            set { _extravalue = value; }
        }

        private string _remark;
        [DataMember]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        #endregion - 属性 -
    }
}
