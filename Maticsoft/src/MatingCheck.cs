using System;

namespace PigFarm2.SRMatingCheck
{
public class MatingCheck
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
    /// 检查日
    /// </summary>
    public DateTime? CheckTime { get; set; }

    /// <summary>
    /// 猪场耳标
    /// </summary>
    public string EarNumber { get; set; }

    public string DraneraCodd_MatingCheckResult { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string Remark { get; set; }

    public int MatingID { get; set; }
}
}
