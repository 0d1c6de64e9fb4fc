/*
 * Holds one consumables purchase as a plain mutable record with auto-properties and no behaviour,
 * so any rule about consistent values has to be kept by whoever fills it in.
 */
namespace PigFarm2
{
    using System;

    public class ConsumablesBuy
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int ID
        {
            // A new instance starts with ID 0, the int default, until a value is assigned.
            get;
            set;
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public int UserID
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime InsertTime
        {
            // Left unset, this stays DateTime.MinValue because the type is not nullable.
            get;
            set;
        }

        /// <summary>
        /// 操作企业
        /// </summary>
        public string CorpID
        {
            // Unlike DeptID this is a string, so it defaults to null rather than 0.
            get;
            set;
        }

        /// <summary>
        /// 操作部门
        /// </summary>
        public int DeptID
        {
            get;
            set;
        }

        /// <summary>
        /// 物资名称编号
        /// </summary>
        public int DraneraID_Consumables_ConsumablesName
        {
            get;
            set;
        }

        /// <summary>
        /// 采购时间
        /// </summary>
        public DateTime? BuyTime
        {
            // Nullable, so a purchase can have no date, and null here is distinct from the
            // MinValue default of InsertTime.
            get;
            set;
        }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Amount
        {
            get;
            set;
        }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price
        {
            get;
            set;
        }

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal Money
        {
            // Stored on its own: nothing here computes it or checks it against Amount times Price,
            // so Amount 3 and Price 2.5 leave Money at 0 until 7.5 is assigned.
            get;
            set;
        }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public int DraneraID_Company_CompanyName
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            // Defaults to null, and no length or content limit is applied here.
            get;
            set;
        }
    }
}
