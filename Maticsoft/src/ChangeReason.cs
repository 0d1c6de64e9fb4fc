using System;

/// <summary>
/// 异动原因实体
/// 基础数据管理》》异动原因》添加、修改
/// </summary>
public class ChangeReason
{
    /// <summary>
    /// 自动编码
    /// </summary>
    private int _ID;
    /// <summary>
    ///  自动编码
    /// </summary>
    public int ID { get { return _ID; } set { _ID = value; } }
    /// <summary>
    /// 操作人ID
    /// </summary>
    private int _UserID;
    /// <summary>
    ///  操作人ID
    /// </summary>
    public int UserID { get { return _UserID; } set { _UserID = value; } }
    /// <summary>
    /// 插入时间
    /// </summary>
    private DateTime _InsertTime;
    /// <summary>
    ///  插入时间
    /// </summary>
    public DateTime InsertTime { get { return _InsertTime; } set { _InsertTime = value; } }
    /// <summary>
    /// 异动类别ID
    /// </summary>
    private int _DraneraUID_ChangeType_ChangeTypeName;
    /// <summary>
    ///  异动类别ID
    /// </summary>
    public int DraneraUID_ChangeType_ChangeTypeName { get { return _DraneraUID_ChangeType_ChangeTypeName; } set { _DraneraUID_ChangeType_ChangeTypeName = value; } }
    /// <summary>
    /// 异动原因名称
    /// </summary>
    private string _ChangeReasonName;
    /// <summary>
    ///  异动原因名称
    /// </summary>
    public string ChangeReasonName { get { return _ChangeReasonName; } set { _ChangeReasonName = value; } }


}
