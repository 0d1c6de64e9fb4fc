using System;

namespace PigFarm2.SRFeedConsume
{
public class FeedConsume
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
    /// 飼料名
    /// </summary>
    public int DraneraID_Feed_FeedName { get; set; }

    /// <summary>
    /// 日期
    /// </summary>
    public DateTime? ConsumeTime { get; set; }

    /// <summary>
    /// 猪数
    /// </summary>
    public int PigAmount { get; set; }

    /// <summary>
    /// 公斤
    /// </summary>
    public decimal Amount { get; set; }

    /// <summary>
    /// 单价
    /// </summary>
    public decimal Price { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string Remark { get; set; }

    public string DraneraCodd_IsPiggy { get; set; }
}
}
