using System;

public class PigGroup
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
    /// 批次号
    /// </summary>
    public string PigGroupNumber { get; set; }

    /// <summary>
    /// 转出日期
    /// </summary>
    public DateTime? CreateTime { get; set; }

    /// <summary>
    /// 转入日期
    /// </summary>
    public DateTime? EndTime { get; set; }

    /// <summary>
    /// 移出猪栏
    /// </summary>
    public int CreatePigStyID { get; set; }

    /// <summary>
    /// 现猪栏
    /// </summary>
    public int NowPigStyID { get; set; }

    /// <summary>
    /// 转栏记录
    /// </summary>
    public int CreateMoveStyID { get; set; }

    /// <summary>
    /// 产仔猪只数
    /// </summary>
    public int CreatePigAmountID { get; set; }

}
