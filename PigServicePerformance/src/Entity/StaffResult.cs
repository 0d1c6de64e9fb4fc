/*
 * Holds one staff member's overall evaluation: the Department and Worker it concerns, the
 * PerformanceStandard used, a text description, a DateBegin to DateEnd span, and the FactValue and
 * ResultValue figures. Dept, Staff and Standard are object references, so serialization nests
 * their contracts. The properties are unchecked pass-throughs to private fields.
 */
using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// 员工综合评估结果实体类
    /// Name:StaffResult
    /// </summary>
    [DataContract]
    public class StaffResult
    {
        #region - 属性 -

        private int _id;
        [DataMember]
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private Department _dept;
        [DataMember]
        public Department Dept
        {
            get { return _dept; }
            set { _dept = value; }
        }

        private Worker _staff;
        [DataMember]
        public Worker Staff
        {
            get { return _staff; }
            set { _staff = value; }
        }

        private PerformanceStandard _standard;
        [DataMember]
        public PerformanceStandard Standard
        {
            get { return _standard; }
            set { _standard = value; }
        }

        private string _resultdesc;
        [DataMember]
        public string ResultDesc
        {
            get { return _resultdesc; }
            set { _resultdesc = value; }
        }

        /// <summary>
        /// Nothing requires DateBegin to fall on or before DateEnd; both default to
        /// DateTime.MinValue when unset.
        /// </summary>
        private DateTime _datebegin;
        [DataMember]
        public DateTime DateBegin
        {
            get { return _datebegin; }
            set { _datebegin = value; }
        }

        private DateTime _dateend;
        [DataMember]
        public DateTime DateEnd
        {
            get { return _dateend; }
            set { _dateend = value; }
        }

        /// <summary>
        /// FactValue and ResultValue are separate decimals. Nothing here converts one into the
        /// other, so the caller must set both.
        /// </summary>
        private decimal _factvalue;
        [DataMember]
        public decimal FactValue
        {
            get { return _factvalue; }
            set { _factvalue = value; }
        }

        private decimal _resultvalue;
        [DataMember]
        public decimal ResultValue
        {
            get { return _resultvalue; }
            set { _resultvalue = value; }
        }
        #endregion - 属性 -
    }
}
