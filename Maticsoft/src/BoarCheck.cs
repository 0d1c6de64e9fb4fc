using System;

namespace PigFarm2.SRBoarCheck
{
/// <summary>
/// 公猪精液检查
///	_ID	Int	ID,自增Id,主键
///	_UserId	Int	实体创建用户ID,索引
///	_InsertTime	DateTime	实体插入时间
///	_CorpID NchaarWithLength 30 实体数据法人
///	_DeptID	Int	部门ID
///	_CheckTime	DateTime	检查日期
///	_EarNumber NvarcharWithLength 50 耳号
///	_SemenPick	decimal	精液采集量 50-150,绿色,BoarCheck
///	_SemenLooks	decimal	精液外观	灰白/乳白/乳灰正常, 绿色,其他不正常
///	_SemenDensity	decimal	精子密度	3-4.5 亿/ml,绿色,BoarCheck
///	_SemenLive	decimal	活力	0.85/0.75, 绿色,BoarCheck
///	_SemenDeformity	decimal	畸形率 <18%正常, 绿色,BoarCheck
/// </summary>
public class BoarCheck
{
	#region ID

	private int _ID;
	public int ID
	{
		get { return _ID; }
		set { _ID = value; }
	}
	#endregion

	#region UserID

	private int _UserID;
	public int UserID
	{
		get { return _UserID; }
		set { _UserID = value; }
	}
	#endregion

	#region InsertTime

	private DateTime _InsertTime;
	public DateTime InsertTime
	{
		get { return _InsertTime; }
		set { _InsertTime = value; }
	}
	#endregion

	#region CorpID

	private string _CorpID;
	public string CorpID
	{
		get { return _CorpID; }
		set { _CorpID = value; }
	}
	#endregion

	#region DeptID

	private int _DeptID;
	public int DeptID
	{
		get { return _DeptID; }
		set { _DeptID = value; }
	}
	#endregion

	#region CheckTime

	private Nullable<DateTime> _CheckTime;
	public Nullable<DateTime> CheckTime
	{
		get { return _CheckTime; }
		set { _CheckTime = value; }
	}
	#endregion

	#region EarNumber

	private string _EarNumber;
	public string EarNumber
	{
		get { return _EarNumber; }
		set { _EarNumber = value; }
	}
	#endregion

	#region SemenPick

	private decimal _SemenPick;
	public decimal SemenPick
	{
		get { return _SemenPick; }
		set { _SemenPick = value; }
	}
	#endregion

	#region SemenLooks

	private decimal _SemenLooks;
	public decimal SemenLooks
	{
		get { return _SemenLooks; }
		set { _SemenLooks = value; }
	}
	#endregion

	#region SemenDensity

	private decimal _SemenDensity;
	public decimal SemenDensity
	{
		get { return _SemenDensity; }
		set { _SemenDensity = value; }
	}
	#endregion

	#region SemenLive

	private decimal _SemenLive;
	public decimal SemenLive
	{
		get { return _SemenLive; }
		set { _SemenLive = value; }
	}
	#endregion

	#region SemenDeformity

	private decimal _SemenDeformity;
	public decimal SemenDeformity
	{
		get { return _SemenDeformity; }
		set { _SemenDeformity = value; }
	}
	#endregion
}
}
