using System;

/// <summary>
/// 猪只转舍实体
/// IBMS》》基础数据管理》》猪只转舍》添加、修改
/// </summary>
public class GroupMoveSty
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
    /// 企业编码
    /// </summary>
    private string _CorpID;
    /// <summary>
    ///  企业编码
    /// </summary>
    public string CorpID { get { return _CorpID; } set { _CorpID = value; } }
    /// <summary>
    /// 部门ID
    /// </summary>
    private int _DeptID;
    /// <summary>
    ///  部门ID
    /// </summary>
    public int DeptID { get { return _DeptID; } set { _DeptID = value; } }
    /// <summary>
    /// 组号
    /// </summary>
    private string _GroupNumber;
    /// <summary>
    ///  组号
    /// </summary>
    public string GroupNumber { get { return _GroupNumber; } set { _GroupNumber = value; } }
    /// <summary>
    /// 原猪只类型ID
    /// </summary>
    private int _PigStyID;
    /// <summary>
    ///  原猪只类型ID
    /// </summary>
    public int PigStyID { get { return _PigStyID; } set { _PigStyID = value; } }
    /// <summary>
    /// 转入猪只类型ID
    /// </summary>
    private int _IntoPigStyID;
    /// <summary>
    ///  转入猪只类型ID
    /// </summary>
    public int IntoPigStyID { get { return _IntoPigStyID; } set { _IntoPigStyID = value; } }
    /// <summary>
    /// 数量
    /// </summary>
    private int _Amount;
    /// <summary>
    ///  数量
    /// </summary>
    public int Amount { get { return _Amount; } set { _Amount = value; } }
    /// <summary>
    /// 总重量
    /// </summary>
    private decimal _Weight;
    /// <summary>
    ///  总重量
    /// </summary>
    public decimal Weight { get { return _Weight; } set { _Weight = value; } }
    /// <summary>
    /// 转入时间
    /// </summary>
    private DateTime? _MoveTime;
    /// <summary>
    ///  转入时间
    /// </summary>
    public DateTime? MoveTime { get { return _MoveTime; } set { _MoveTime = value; } }
    /// <summary>
    /// 转舍方式ID
    /// </summary>
    private int _MoveStyID;
    /// <summary>
    ///  转舍方式ID
    /// </summary>
    public int MoveStyID { get { return _MoveStyID; } set { _MoveStyID = value; } }



}
