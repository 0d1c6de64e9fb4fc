using System;

namespace PigFarm2.SStaff
{
public class Staff
{
    /// <summary>
    /// 主建ID
    /// </summary>
    public int ID { get; set; }

    /// <summary>
    /// 作成者
    /// </summary>
    public int UserID { get; set; }

    /// <summary>
    /// 作成日
    /// </summary>
    public DateTime InsertTime { get; set; }

    /// <summary>
    /// 登录名
    /// </summary>
    public string LoginName { get; set; }

    /// <summary>
    /// 密码
    /// </summary>
    public string Password { get; set; }

    /// <summary>
    /// 姓名
    /// </summary>
    public string RealName { get; set; }

    /// <summary>
    /// 手机
    /// </summary>
    public string MobileTel { get; set; }

    /// <summary>
    /// 邮箱
    /// </summary>
    public string Email { get; set; }

    /// <summary>
    /// QQ
    /// </summary>
    public string QQ { get; set; }

    /// <summary>
    /// 默认选择的场所
    /// </summary>
    public string CorpID { get; set; }

    /// <summary>
    /// AD账号
    /// </summary>
    public AD AD { get; set; }
}
}
