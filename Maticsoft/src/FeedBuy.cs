using System;

namespace PigFarm2.SRFeedBuy
{
public class FeedBuy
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
    /// 所属猪场部门
    /// </summary>
    public int DeptID { get; set; }

    /// <summary>
    /// 飼料名
    /// </summary>
    public int DraneraID_Feed_FeedName { get; set; }

    /// <summary>
    /// 购入日期
    /// </summary>
    public DateTime? BuyTime { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    public decimal Amount { get; set; }

    /// <summary>
    /// 单价
    /// </summary>
    public decimal Price { get; set; }

    /// <summary>
    /// 金额
    /// </summary>
    public decimal Money { get; set; }

    /// <summary>
    /// 供应商id
    /// </summary>
    public int DraneraID_Company_CompanyName { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string Remark { get; set; }
}
}
