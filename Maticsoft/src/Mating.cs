using System;

namespace PigFarm2.SRMating
{
/// <summary>
/// 配种登记实体
/// IBMS》》基础数据管理》》配种登记》添加、修改
/// </summary>
public class Mating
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
    /// 猪场ID
    /// </summary>
    private int _PigStyID;
    /// <summary>
    ///  猪场ID
    /// </summary>
    public int PigStyID { get { return _PigStyID; } set { _PigStyID = value; } }
    /// <summary>
    /// 配种日期
    /// </summary>
    private DateTime? _MatingTime;
    /// <summary>
    ///  配种日期
    /// </summary>
    public DateTime? MatingTime { get { return _MatingTime; } set { _MatingTime = value; } }
    /// <summary>
    /// 母猪耳号
    /// </summary>
    private string _SowEarNumber;
    /// <summary>
    ///  母猪耳号
    /// </summary>
    public string SowEarNumber { get { return _SowEarNumber; } set { _SowEarNumber = value; } }
    /// <summary>
    /// 公猪耳号
    /// </summary>
    private string _BoarEarNumber;
    /// <summary>
    ///  公猪耳号
    /// </summary>
    public string BoarEarNumber { get { return _BoarEarNumber; } set { _BoarEarNumber = value; } }
    /// <summary>
    /// 公猪耳号1
    /// </summary>
    private string _BoarEarNumber1;
    /// <summary>
    ///  公猪耳号1
    /// </summary>
    public string BoarEarNumber1 { get { return _BoarEarNumber1; } set { _BoarEarNumber1 = value; } }
    /// <summary>
    /// 预产期
    /// </summary>
    private DateTime? _ExpectedBirthDate;
    /// <summary>
    ///  预产期
    /// </summary>
    public DateTime? ExpectedBirthDate { get { return _ExpectedBirthDate; } set { _ExpectedBirthDate = value; } }
    /// <summary>
    /// 返情时间
    /// </summary>
    private DateTime? _BackloveTime;
    /// <summary>
    ///  返情时间
    /// </summary>
    public DateTime? BackloveTime { get { return _BackloveTime; } set { _BackloveTime = value; } }
    /// <summary>
    /// 空怀时间
    /// </summary>
    private DateTime? _NonpregnantTime;
    /// <summary>
    ///  空怀时间
    /// </summary>
    public DateTime? NonpregnantTime { get { return _NonpregnantTime; } set { _NonpregnantTime = value; } }
    /// <summary>
    /// 流产时间
    /// </summary>
    private DateTime? _AbortionTime;
    /// <summary>
    ///  流产时间
    /// </summary>
    public DateTime? AbortionTime { get { return _AbortionTime; } set { _AbortionTime = value; } }
    /// <summary>
    /// 分娩日期
    /// </summary>
    private DateTime? _BirthTime;
    /// <summary>
    ///  分娩日期
    /// </summary>
    public DateTime? BirthTime { get { return _BirthTime; } set { _BirthTime = value; } }
    /// <summary>
    /// 断奶日期
    /// </summary>
    private DateTime? _WeanTime;
    /// <summary>
    ///  断奶日期
    /// </summary>
    public DateTime? WeanTime { get { return _WeanTime; } set { _WeanTime = value; } }
    /// <summary>
    /// 备注
    /// </summary>
    private string _remark;
    /// <summary>
    ///  备注
    /// </summary>
    public string remark { get { return _remark; } set { _remark = value; } }
    /// <summary>
    /// 配种员
    /// </summary>
    private string _BreedingStaff;
    /// <summary>
    ///  配种员
    /// </summary>
    public string BreedingStaff { get { return _BreedingStaff; } set { _BreedingStaff = value; } }
    /// <summary>
    /// 断配天数
    /// </summary>
    private int _WeanMatingDays;
    /// <summary>
    ///  断配天数
    /// </summary>
    public int WeanMatingDays { get { return _WeanMatingDays; } set { _WeanMatingDays = value; } }



}
}
