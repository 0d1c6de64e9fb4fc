/*
 * Captures one payment order: who placed it, for which company, the pay type, a farm count, a term
 * in years, module IDs, a head count, a total amount and an integer state. Every property reads
 * and writes its field directly. TotalMoney is therefore stored rather than computed, and changing
 * FarmNum, BuyYears or BuySows leaves it as it was.
 */
using System;

public class PayOrders
{
        private int _ID;
        private int _USERID;
        private DateTime _INSERT_TIME;
        private string _CORPID;
        private string _NNJYDCODD_PAY_TYPE;
        private int _FARM_NUM;
        /// <summary>
        /// BuyYears is decimal rather than int, so fractional terms such as 0.5 can be stored. No
        /// range is enforced.
        /// </summary>
        private decimal _BUY_YEARS;
        /// <summary>
        /// FuncClassIDs holds the module IDs as one string. No parsing or format check happens
        /// here.
        /// </summary>
        private string _FUNC_CLASS_IDS;
        private int _BUY_SOWS;
        /// <summary>
        /// TotalMoney uses decimal so currency amounts keep exact base-ten fractions.
        /// </summary>
        private decimal _TOTAL_MONEY;
        /// <summary>
        /// OrderState starts at 0 on a new instance. The class does not restrict which values are
        /// allowed or in what order they change.
        /// </summary>
        private int _ORDER_STATE;
    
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
        /// 支付类型
        /// </summary>
        public string DraneraCodd_PayType
        {
                get { return _NNJYDCODD_PAY_TYPE; }
                set { _NNJYDCODD_PAY_TYPE = value; }
    }
        /// <summary>
        /// 农场数量
        /// </summary>
        public int FarmNum
        {
                get { return _FARM_NUM; }
                set { _FARM_NUM = value; }
    }
        /// <summary>
        /// 购买年限
        /// </summary>
        public decimal BuyYears
        {
                get { return _BUY_YEARS; }
                set { _BUY_YEARS = value; }
    }
        /// <summary>
        /// 功能模块
        /// </summary>
        public string FuncClassIDs
        {
                get { return _FUNC_CLASS_IDS; }
                set { _FUNC_CLASS_IDS = value; }
    }
        /// <summary>
        /// 购买头数
        /// </summary>
        public int BuySows
        {
                get { return _BUY_SOWS; }
                set { _BUY_SOWS = value; }
    }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalMoney
        {
                get { return _TOTAL_MONEY; }
                set { _TOTAL_MONEY = value; }
    }
        /// <summary>
        /// 订单状态
        /// </summary>
        public int OrderState
        {
                get { return _ORDER_STATE; }
                set { _ORDER_STATE = value; }
    }
}
