using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// 绩效标准
    /// </summary>
    [DataContract]
    public class PerformanceStandard
    {
        /// <summary>
        /// ID
        /// </summary>
        int id;

        /// <summary>
        /// 方案
        /// </summary>
        PerformanceScheme scheme;

        /// <summary>
        /// 周标准
        /// </summary>
        decimal weekValue;

        /// <summary>
        /// 月标准
        /// </summary>
        decimal monthValue;

        /// <summary>
        /// 季度标准
        /// </summary>
        decimal quarterValue;

        /// <summary>
        /// 半年标准
        /// </summary>
        decimal halfYearValue;

        /// <summary>
        /// 年标准
        /// </summary>
        decimal yearValue;

        /// <summary>
        /// 额外值标识
        /// </summary>
        string extraCode;

        /// <summary>
        /// 额外值，周、月、年三种标准都会影响
        /// </summary>
        string extraValue;

        /// <summary>
        /// 排序，从小到大，显示优先级越高
        /// </summary>
        int orderNumber;

        /// <summary>
        /// 标准说明
        /// </summary>
        string remark;

        /// <summary>
        /// 所属部门
        /// </summary>
        Department dept;

        /// <summary>
        /// 录入人
        /// </summary>
        int userID;

        /// <summary>
        /// 录入时间
        /// </summary>
        DateTime insertTime;

        
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// 方案
        /// </summary>
        [DataMember]
        public PerformanceScheme Scheme
        {
            get { return this.scheme; }
            set { this.scheme = value; }
        }

        /// <summary>
        /// 周标准
        /// </summary>
        [DataMember]
        public decimal WeekValue
        {
            get { return this.weekValue; }
            set { this.weekValue = value; }
        }

        /// <summary>
        /// 月标准
        /// </summary>
        [DataMember]
        public decimal MonthValue
        {
            get { return this.monthValue; }
            set { this.monthValue = value; }
        }

        /// <summary>
        /// 季度标准
        /// </summary>
        [DataMember]
        public decimal QuarterValue
        {
            get { return this.quarterValue; }
            set { this.quarterValue = value; }
        }

        /// <summary>
        /// 半年标准
        /// </summary>
        [DataMember]
        public decimal HalfYearValue
        {
            get { return this.halfYearValue; }
            set { this.halfYearValue = value; }
        }

        /// <summary>
        /// 年标准
        /// </summary>
        [DataMember]
        public decimal YearValue
        {
            get { return this.yearValue; }
            set { this.yearValue = value; }
        }

        /// <summary>
        /// 额外值标识
        /// </summary>
        [DataMember]
        public string ExtraCode
        {
            get { return this.extraCode; }
            set { this.extraCode = value; }
        }

        /// <summary>
        /// 额外值，周、月、年三种标准都会影响
        /// </summary>
        [DataMember]
        public string ExtraValue
        {
            get { return this.extraValue; }
            set { this.extraValue = value; }
        }

        /// <summary>
        /// 排序，从小到大，显示优先级越高
        /// </summary>
        [DataMember]
        public int OrderNumber
        {
            get { return this.orderNumber; }
            set { this.orderNumber = value; }
        }

        /// <summary>
        /// 标准说明
        /// </summary>
        [DataMember]
        public string Remark
        {
            get { return this.remark; }
            set { this.remark = value; }
        }

        /// <summary>
        /// 所属部门
        /// </summary>
        [DataMember]
        public Department Dept
        {
            get { return this.dept; }
            set { this.dept = value; }
        }

        /// <summary>
        /// 录入人
        /// </summary>
        [DataMember]
        public int UserID
        {
            get { return this.userID; }
            set { this.userID = value; }
        }

        /// <summary>
        /// 录入时间
        /// </summary>
        [DataMember]
        public DateTime InsertTime
        {
            get { return this.insertTime; }
            set { this.insertTime = value; }
        }
    }
}
