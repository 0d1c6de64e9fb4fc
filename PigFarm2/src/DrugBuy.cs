/*
 * Holds one medicine purchase as plain settable properties, each reading and writing its own
 * private field with no checks, conversion or computed values. Nothing in the class ties the
 * fields together, so callers may fill and read them in any order.
 */
using System;

namespace PigFarm2
{
    /// <summary>
    /// 药品采购表
    /// </summary>
    public class DrugBuy
    {
        /// <summary>
        /// Starts at 0 until assigned; the class never generates or checks it.
        /// </summary>
        private int id;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        private int userID;
        /// <summary>
        /// 记录人ID
        /// </summary>
        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        /// <summary>
        /// Non-nullable, so a record whose InsertTime was never set reports DateTime.MinValue
        /// rather than no time.
        /// </summary>
        private DateTime insertTime;
        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime InsertTime
        {
            get { return insertTime; }
            set { insertTime = value; }
        }
        /// <summary>
        /// Kept as a string, unlike the integer UserID and DeptID, so comparisons on it are text
        /// comparisons.
        /// </summary>
        private string corpID;
        /// <summary>
        /// 企业ID
        /// </summary>
        public string CorpID
        {
            get { return corpID; }
            set { corpID = value; }
        }
        private int deptID;
        /// <summary>
        /// 部门ID
        /// </summary>
        public int DeptID
        {
            get { return deptID; }
            set { deptID = value; }
        }
        /// <summary>
        /// Backs DraneraID_Drug_DrugName; the getter and setter pass the int through unchanged.
        /// </summary>
        private int draneraid_drug_drugname;
        /// <summary>
        /// 药品ID
        /// </summary>
        public int DraneraID_Drug_DrugName
        {
            get { return draneraid_drug_drugname; }
            set { draneraid_drug_drugname = value; }
        }
        /// <summary>
        /// Nullable, so a purchase may carry no date; readers must check HasValue before using it.
        /// </summary>
        private DateTime? buyTime;
        /// <summary>
        /// 采购日期
        /// </summary>
        public DateTime? BuyTime
        {
            get { return buyTime; }
            set { buyTime = value; }
        }
        private decimal amount;
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        private decimal price;
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }
        /// <summary>
        /// Stored apart from Amount and Price: setting Amount to 10 and Price to 2.5 leaves Money
        /// at 0 until a caller assigns 25 or any other value.
        /// </summary>
        private decimal money;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Money
        {
            get { return money; }
            set { money = value; }
        }
        /// <summary>
        /// Backs DraneraID_Company_CompanyName, the supplier's integer key, passed through
        /// unchanged.
        /// </summary>
        private int draneraid_company_companyname;
        /// <summary>
        /// 采购厂家ID
        /// </summary>
        public int DraneraID_Company_CompanyName
        {
            get { return draneraid_company_companyname; }
            set { draneraid_company_companyname = value; }
        }
        /// <summary>
        /// Null until assigned, since string fields start unset.
        /// </summary>
        private string remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
