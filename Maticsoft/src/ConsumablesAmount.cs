using System;

namespace PigFarm2.SRConsumablesAmount
{
/// <summary>
/// 低值易耗品盘点实体
/// 耳标库存管理》》低值易耗品盘点》添加、修改
/// </summary>
public class ConsumablesAmount
{
    /// <summary>
    /// 自动编码
    /// </summary>
    private int _ID;
    /// <summary>
    ///  自动编码
    /// </summary>
    public int ID { get { return _ID; } set { _ID = value; } }
    /// <summary>
    /// 操作人ID
    /// </summary>
    private int _UserID;
    /// <summary>
    ///  操作人ID
    /// </summary>
    public int UserID { get { return _UserID; } set { _UserID = value; } }
    /// <summary>
    /// 插入时间
    /// </summary>
    private DateTime _InsertTime;
    /// <summary>
    ///  插入时间
    /// </summary>
    public DateTime InsertTime { get { return _InsertTime; } set { _InsertTime = value; } }
    /// <summary>
    /// 企业编码
    /// </summary>
    private string _CorpID;
    /// <summary>
    ///  企业编码
    /// </summary>
    public string CorpID { get { return _CorpID; } set { _CorpID = value; } }
    /// <summary>
    /// 部门ID
    /// </summary>
    private int _DeptID;
    /// <summary>
    ///  部门ID
    /// </summary>
    public int DeptID { get { return _DeptID; } set { _DeptID = value; } }
    /// <summary>
    /// 盘点日期
    /// </summary>
    private DateTime? _InventoryDate;
    /// <summary>
    ///  盘点日期
    /// </summary>
    public DateTime? InventoryDate { get { return _InventoryDate; } set { _InventoryDate = value; } }
    /// <summary>
    /// 低值易耗品名称ID
    /// </summary>
    private int _DraneraID_Consumables_ConsumablesName;
    /// <summary>
    ///  低值易耗品名称ID
    /// </summary>
    public int DraneraID_Consumables_ConsumablesName { get { return _DraneraID_Consumables_ConsumablesName; } set { _DraneraID_Consumables_ConsumablesName = value; } }
    /// <summary>
    /// 应有数量
    /// </summary>
    private decimal _Amount;
    /// <summary>
    ///  应有数量
    /// </summary>
    public decimal Amount { get { return _Amount; } set { _Amount = value; } }
    /// <summary>
    /// 实际盘点
    /// </summary>
    private decimal _RealAmount;
    /// <summary>
    ///  实际盘点
    /// </summary>
    public decimal RealAmount { get { return _RealAmount; } set { _RealAmount = value; } }



}
}
