using System;

public class MoveSty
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
    /// 转入日
    /// </summary>
    public DateTime? MoveTime { get; set; }

    /// <summary>
    /// 转出猪栏
    /// </summary>
    public int PigStyID { get; set; }

    /// <summary>
    /// 转入猪栏
    /// </summary>
    public int IntoPigStyID { get; set; }

    /// <summary>
    /// 猪场耳标
    /// </summary>
    public string EarNumber { get; set; }

    /// <summary>
    /// 转栏猪数
    /// </summary>
    public int Amount { get; set; }

    /// <summary>
    /// 转栏体重
    /// </summary>
    public decimal Weight { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string Remark { get; set; }

    /// <summary>
    /// 0不关注，1关注
    /// </summary>
    public string DraneraCodd_IsPiggy { get; set; }
}
