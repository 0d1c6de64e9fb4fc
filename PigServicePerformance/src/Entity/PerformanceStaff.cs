/*
 * Links one Worker to a PerformanceStandard for a given period string, together with the
 * Department, a remark, a UserID and an insert time. Worker, Standard and Dept are held as object
 * references, so a serialized record carries nested copies of those contracts. All members are
 * plain [DataMember] properties over private fields, with no checks.
 */
using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// 员工绩效实体类
    /// Name:PerformanceStaff
    /// </summary>
    [DataContract]
    public class PerformanceStaff
    {
        #region - 属性 -

        private int _id;
        [DataMember]
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private Worker _worker;
        [DataMember]
        public Worker Worker
        {
            get { return _worker; }
            set { _worker = value; }
        }

        private PerformanceStandard _standard;
        [DataMember]
        public PerformanceStandard Standard
        {
            get { return _standard; }
            set { _standard = value; }
        }

        /// <summary>
        /// Period is free text with no format imposed here, so matching periods across records
        /// relies on callers writing them identically.
        /// </summary>
        private string _period;
        [DataMember]
        public string Period
        {
            get { return _period; }
            set { _period = value; }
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
