/*
 * Plain data holder for one coded entry, with a type code, code, name and CorpID, plus the
 * inserting user and time; it has no behavior.
 */
using System;

namespace PigFarm2.SRCorpCode
{
public class CorpCode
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

    public string CodeTypeCode { get; set; }

    public string CodeCode { get; set; }

    public string CodeName { get; set; }

    /// <summary>
    /// CorpID is a string, unlike the int ID and UserID.
    /// </summary>
    public string CorpID { get; set; }
}
}
