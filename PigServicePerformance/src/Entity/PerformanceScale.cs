/*
 * Records one scored performance entry for a period. It pairs a PerformanceStandard with a decimal
 * range and a result, plus the Department and a UserID. Standard and Dept are object references,
 * so serializing an instance nests their full contracts rather than IDs, while UserID stays a bare
 * number. Setters store values as given.
 */
using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// 员工评分实体类
    /// Name:PerformanceScale
    /// </summary>
    [DataContract]
    public class PerformanceScale
    {
        #region - 属性 -

        private int _id;
        [DataMember]
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _period;
        [DataMember]
        public string Period
        {
            get { return _period; }
            set { _period = value; }
        }

        private PerformanceStandard _standard;
        [DataMember]
        public PerformanceStandard Standard
        {
            get { return _standard; }
            set { _standard = value; }
        }

        /// <summary>
        /// Nothing here requires MinValue to be at most MaxValue, or ResultValue to lie between
        /// them; each is set independently.
        /// </summary>
        private decimal _minvalue;
        [DataMember]
        public decimal MinValue
        {
            get { return _minvalue; }
            set { _minvalue = value; }
        }

        private decimal _maxvalue;
        [DataMember]
        public decimal MaxValue
        {
            get { return _maxvalue; }
            set { _maxvalue = value; }
        }

        private decimal _resultvalue;
        [DataMember]
        public decimal ResultValue
        {
            get { return _resultvalue; }
            set { _resultvalue = value; }
        }

        private string _remark;
        [DataMember]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private Department _dept;
        [DataMember]
        public Department Dept
        {
            get { return _dept; }
            set { _dept = value; }
        }

        private int _userid;
        [DataMember]
        public int UserID
        {
            get { return _userid; }
            set { _userid = value; }
        }

        /// <summary>
        /// Left unset, InsertTime holds default(DateTime), that is DateTime.MinValue, and is
        /// serialized as that value.
        /// </summary>
        private DateTime _intstime;
        [DataMember]
        public DateTime InsertTime
        {
            get { return _intstime; }
            set { _intstime = value; }
        }
        #endregion - 属性 -
    }
}
