/*
 * Holds one agent record as a mutable set of values. Each public property reads and writes exactly
 * one private field, with no validation, conversion or derived values, so a later reader gets back
 * whatever a caller assigned. A new instance has its numeric fields at zero, its strings at null
 * and InsertTime at DateTime.MinValue until they are set.
 */
using System;

public class Agent
{
        /// <summary>
        /// ID and UserID are plain ints that default to 0. Nothing in this class ties UserID to
        /// another object; it is only a number.
        /// </summary>
        private int _ID;
        private int _USERID;
        private DateTime _INSERT_TIME;
        private string _PASSWORD;
        private string _AGENT_NAME;
        private string _ADDRESS;
        private string _CONTACTOR;
        private string _TEL;
        private string _MOBILE_TEL;
        private string _QQ;
        private string _EMAIL;
        /// <summary>
        /// Discount and LeftMoney use decimal, which stores base-ten amounts exactly, so 0.1 + 0.2
        /// equals 0.3, unlike double. No range is enforced, so negative values and values above 1
        /// are both accepted.
        /// </summary>
        private decimal _DISCOUNT;
        /// <summary>
        /// The properties over these two fields are named DraneraCodd_AgentArea and
        /// DraneraCodd_TradeClass, which differ from the field names. A rename on either side must
        /// keep each get/set pair pointing at its own field.
        /// </summary>
        private string _NNJYDCODD_AGENT_AREA;
        private string _NNJYDCODD_TRADE_CLASS;
        private decimal _LEFT_MONEY;
    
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
        /// 登录密码
        /// </summary>
        public string Password
        {
                // The setter stores the string exactly as passed, with no transformation in this
                // class.
                get { return _PASSWORD; }
                set { _PASSWORD = value; }
    }
        /// <summary>
        /// 经销商名称
        /// </summary>
        public string AgentName
        {
                get { return _AGENT_NAME; }
                set { _AGENT_NAME = value; }
    }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
                get { return _ADDRESS; }
                set { _ADDRESS = value; }
    }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contactor
        {
                get { return _CONTACTOR; }
                set { _CONTACTOR = value; }
    }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tel
        {
                get { return _TEL; }
                set { _TEL = value; }
    }
        /// <summary>
        /// 手机
        /// </summary>
        public string MobileTel
        {
                get { return _MOBILE_TEL; }
                set { _MOBILE_TEL = value; }
    }
        /// <summary>
        /// QQ号
        /// </summary>
        public string QQ
        {
                get { return _QQ; }
                set { _QQ = value; }
    }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email
        {
                get { return _EMAIL; }
                set { _EMAIL = value; }
    }
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount
        {
                get { return _DISCOUNT; }
                set { _DISCOUNT = value; }
    }
        /// <summary>
        /// 区域
        /// </summary>
        public string DraneraCodd_AgentArea
        {
                get { return _NNJYDCODD_AGENT_AREA; }
                set { _NNJYDCODD_AGENT_AREA = value; }
    }
        /// <summary>
        /// 行业
        /// </summary>
        public string DraneraCodd_TradeClass
        {
                get { return _NNJYDCODD_TRADE_CLASS; }
                set { _NNJYDCODD_TRADE_CLASS = value; }
    }
        /// <summary>
        /// 剩余金额
        /// </summary>
        public decimal LeftMoney
        {
                // Nothing here changes LeftMoney on its own. Callers update it by assigning the
                // complete new amount.
                get { return _LEFT_MONEY; }
                set { _LEFT_MONEY = value; }
    }
}
