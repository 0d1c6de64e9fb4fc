/*
 * A plain data holder for one change record, with no logic and no checks. Each property reads and
 * writes exactly one private field. Unset ints read as 0, unset strings as null, InsertTime as
 * DateTime.MinValue, and ChangeTime as null. Any rule on these values has to be enforced by
 * whoever fills or reads the object.
 */
using System;

namespace PigFarm2.SRChange
{
public class Change
{
        private int _ID;
        private int _USERID;
        private DateTime _INSERT_TIME;
        /// <summary>
        /// CorpID is text while DeptID is an int, so company and department keys are compared and
        /// formatted differently by callers.
        /// </summary>
        private string _CORPID;
        private int _DEPTID;
        /// <summary>
        /// ChangeTime is the only nullable date in this class, so a record can exist with no change
        /// date at all, unlike InsertTime.
        /// </summary>
        private DateTime? _CHANGE_TIME;
        private int _PIG_STY_ID;
        private int _CHANGE_TYPE_ID;
        private string _CHANGE_REASON;
        private string _EAR_NUMBER;
        /// <summary>
        /// Amount is a whole head count (int), while Weight and Price below are decimal, so
        /// fractional weights and prices keep their exact decimal digits.
        /// </summary>
        private int _AMOUNT;
        private int _PIG_DAYS;
        private int _DEFECTS;
        private decimal _WEIGHT;
        private decimal _PRICE;
        /// <summary>
        /// The field name differs from the public property name DraneraID_Company_CompanyName, so a
        /// search by either name finds only half of the uses.
        /// </summary>
        private int _NNJYDID_COMPANY_COMPANYNAME;
        /// <summary>
        /// The price type is kept as a string code and not as an int key like the customer above.
        /// </summary>
        private string _NNJYDCODD_PRICE_TYPE;
        private string _REMARK;
    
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
        /// 变动时间
        /// </summary>
        public DateTime? ChangeTime
        {
                get { return _CHANGE_TIME; }
                set { _CHANGE_TIME = value; }
    }
        /// <summary>
        /// 猪只栋舍
        /// </summary>
        public int PigStyID
        {
                get { return _PIG_STY_ID; }
                set { _PIG_STY_ID = value; }
    }
        /// <summary>
        /// 变动类型
        /// </summary>
        public int ChangeTypeID
        {
                get { return _CHANGE_TYPE_ID; }
                set { _CHANGE_TYPE_ID = value; }
    }
        /// <summary>
        /// 变动原因
        /// </summary>
        public string ChangeReason
        {
                get { return _CHANGE_REASON; }
                set { _CHANGE_REASON = value; }
    }
        /// <summary>
        /// 批次/耳号
        /// </summary>
        public string EarNumber
        {
                get { return _EAR_NUMBER; }
                set { _EAR_NUMBER = value; }
    }
        /// <summary>
        /// 头数
        /// </summary>
        public int Amount
        {
                get { return _AMOUNT; }
                set { _AMOUNT = value; }
    }
        /// <summary>
        /// 猪龄
        /// </summary>
        public int PigDays
        {
                get { return _PIG_DAYS; }
                set { _PIG_DAYS = value; }
    }
        /// <summary>
        /// 缺陷数
        /// </summary>
        public int Defects
        {
                get { return _DEFECTS; }
                set { _DEFECTS = value; }
    }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal Weight
        {
                get { return _WEIGHT; }
                set { _WEIGHT = value; }
    }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price
        {
                get { return _PRICE; }
                set { _PRICE = value; }
    }
        /// <summary>
        /// 客户
        /// </summary>
        public int DraneraID_Company_CompanyName
        {
                // The property's name ends in CompanyName, but it returns an int key, not the name
                // text.
                get { return _NNJYDID_COMPANY_COMPANYNAME; }
                set { _NNJYDID_COMPANY_COMPANYNAME = value; }
    }
        /// <summary>
        /// 价格类型
        /// </summary>
        public string DraneraCodd_PriceType
        {
                // Returns whatever code string was stored; no check limits it to a known set of
                // values.
                get { return _NNJYDCODD_PRICE_TYPE; }
                set { _NNJYDCODD_PRICE_TYPE = value; }
    }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
                get { return _REMARK; }
                set { _REMARK = value; }
    }
}
}
