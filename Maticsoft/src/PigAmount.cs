using System;

namespace PigFarm2.SRPigAmount
{
public class PigAmount
{
    public int ID { get; set; }

    /// <summary>
    /// 登录人ID
    /// </summary>
    public int UserID { get; set; }

    /// <summary>
    /// 插入的日期时间
    /// </summary>
    public DateTime InsertTime { get; set; }

    /// <summary>
    /// 所属猪场
    /// </summary>
    public string CorpID { get; set; }

    /// <summary>
    /// 猪舍
    /// </summary>
    public int DeptID { get; set; }

    /// <summary>
    /// 猪栏
    /// </summary>
    public int PigStyID { get; set; }

    /// <summary>
    /// 关连库存FK表
    /// </summary>
    public int PigInventoryID { get; set; }

    /// <summary>
    /// 库存日期
    /// </summary>
    public DateTime? InventoryDate { get; set; }

    /// <summary>
    /// 猪只场现类别FK表
    /// </summary>
    public int PigTypeID { get; set; }

    public string MatherEarNumber { get; set; }

    /// <summary>
    /// 猪场耳标
    /// </summary>
    public string EarNumber { get; set; }

    /// <summary>
    /// 猪只数
    /// </summary>
    public int Amount { get; set; }

    /// <summary>
    /// 猪只重
    /// </summary>
    public decimal Weight { get; set; }

    /// <summary>
    /// 实际猪只数
    /// </summary>
    public int RealAmount { get; set; }

    /// <summary>
    /// 实际猪只重
    /// </summary>
    public decimal RealWeight { get; set; }

    /// <summary>
    /// 状态FK
    /// </summary>
    public int State { get; set; }

    /// <summary>
    /// 母猪状态FK表
    /// </summary>
    public string StateName { get; set; }
}
}
