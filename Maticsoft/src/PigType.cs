using System;

namespace PigFarm2.SRPigType
{
public class PigType
{

    /// <summary>
    /// ID
    /// </summary>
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
    /// 猪只类别
    /// </summary>
    public string PigTypeName { get; set; }

    /// <summary>
    /// 所属区
    /// </summary>
    public string DraneraCodd_PigClass { get; set; }

    /// <summary>
    /// 性别
    /// </summary>
    public string DraneraCodd_Sex { get; set; }

    /// <summary>
    /// 种猪状态
    /// </summary>
    public string DraneraCodd_BreederStatus { get; set; }

}
}
