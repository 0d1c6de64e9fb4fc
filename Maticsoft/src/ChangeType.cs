using System;

namespace PigFarm2.SRPigType
{
public class ChangeType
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
    /// 名称
    /// </summary>
    public string ChangeTypeName { get; set; }

    /// <summary>
    /// 增减区分
    /// </summary>
    public string DraneraCodd_NumberAdd { get; set; }

}
}
