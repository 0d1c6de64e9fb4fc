/*
 * Holds one planned amount for a company and department, together with weekly mating and birth
 * counts, as plain properties over private fields. SetTime is nullable, so an unset time reads as
 * null. InsertTime, by contrast, reads as DateTime.MinValue when unset.
 */
using System;

public class PlanAmount
{
        private int _ID;
        private int _USERID;
        private DateTime _INSERT_TIME;
        private string _CORPID;
        private int _DEPTID;
        /// <summary>
        /// Because this field is DateTime?, readers must check HasValue or use ?? before using it.
        /// Reading .Value while it is null throws InvalidOperationException.
        /// </summary>
        private DateTime? _SET_TIME;
        /// <summary>
        /// The property over this field is named DraneraCodd_PayName. Keep the field and property
        /// matched in the accessors when renaming either one.
        /// </summary>
        private string _NNJYDCODD_PAY_NAME;
        /// <summary>
        /// Amount, WeekMatings and WeekBirths are independent ints that default to 0. None is
        /// derived from another, and negative values are not rejected.
        /// </summary>
        private int _AMOUNT;
        private int _WEEK_MATINGS;
        private int _WEEK_BIRTHS;
    
        /// <summary>
        /// 主键编号
        /// </summary>
        public int ID
        {
                get { return _ID; }
                set { _ID = value; }
    }
        /// <summary>
        /// 所属员工
        /// </summary>
        public int UserID
        {
                get { return _USERID; }
                set { _USERID = value; }
    }
        /// <summary>
        /// 插入时间
        /// </summary>
        public DateTime InsertTime
        {
                get { return _INSERT_TIME; }
                set { _INSERT_TIME = value; }
    }
        /// <summary>
        /// 所属公司
        /// </summary>
        public string CorpID
        {
                get { return _CORPID; }
                set { _CORPID = value; }
    }
        /// <summary>
        /// 所属部门
        /// </summary>
        public int DeptID
        {
                get { return _DEPTID; }
                set { _DEPTID = value; }
    }
        /// <summary>
        /// 设置时间
        /// </summary>
        public DateTime? SetTime
        {
                get { return _SET_TIME; }
                set { _SET_TIME = value; }
    }
        /// <summary>
        /// 计划类型
        /// </summary>
        public string DraneraCodd_PayName
        {
                get { return _NNJYDCODD_PAY_NAME; }
                set { _NNJYDCODD_PAY_NAME = value; }
    }
        /// <summary>
        /// 计划数量
        /// </summary>
        public int Amount
        {
                get { return _AMOUNT; }
                set { _AMOUNT = value; }
    }
        /// <summary>
        /// 至前周配种
        /// </summary>
        public int WeekMatings
        {
                get { return _WEEK_MATINGS; }
                set { _WEEK_MATINGS = value; }
    }
        /// <summary>
        /// 至前周分娩
        /// </summary>
        public int WeekBirths
        {
                get { return _WEEK_BIRTHS; }
                set { _WEEK_BIRTHS = value; }
    }
}
