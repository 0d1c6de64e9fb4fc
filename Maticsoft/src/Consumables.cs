using System;

namespace PigFarm2.SRConsumables
{
/// <summary>
///低值易耗品信息实体
/// 低值易耗品管理》》低值易耗品信息》添加、修改
/// </summary>
public class Consumables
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
    /// 低值易耗品类型
    /// </summary>
    private string _DraneraCodu_ConsumablesClass;
    /// <summary>
    ///  低值易耗品类型
    /// </summary>
    public string DraneraCodu_ConsumablesClass { get { return _DraneraCodu_ConsumablesClass; } set { _DraneraCodu_ConsumablesClass = value; } }
    /// <summary>
    /// 低值易耗品名称
    /// </summary>
    private string _ConsumablesName;
    /// <summary>
    ///  低值易耗品名称
    /// </summary>
    public string ConsumablesName { get { return _ConsumablesName; } set { _ConsumablesName = value; } }
    /// <summary>
    /// 单位
    /// </summary>
    private string _UnitName;
    /// <summary>
    ///  单位
    /// </summary>
    public string UnitName { get { return _UnitName; } set { _UnitName = value; } }



}
}
