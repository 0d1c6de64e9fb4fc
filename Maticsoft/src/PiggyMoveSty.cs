/*
 * Records moving piglets from one sty and sow to another as get/set properties over private
 * fields, with no logic. The source sty and sow ear number sit beside the target sty and sow ear
 * number, plus a piglet ear number, count and weight. MoveTime is nullable, so an unset date is
 * null, whereas InsertTime defaults to DateTime.MinValue.
 */
using System;

namespace PigFarm2.SRPiggyMoveSty
{
/// <summary>
/// 小猪移栏
///	_ID	Int	ID,自增Id,主键
///	_UserId	Int	实体创建用户ID,索引
///	_InsertTime	DateTime	实体插入时间
///	_CorpID NchaarWithLength 30 实体数据法人
///	_DeptID	Int	部门ID
///	_MoveTime DateTime	移栏日期
///	_PigStyID Int	猪舍
///	_SowEarNumber NvarcharWithLength 50	母猪耳标
///	_EarNumber NvarcharWithLength 50 仔猪耳标
///	_IntoPigStyID Int 转入猪舍
///	_IntoSowEarNumber NvarcharWithLength 50	转入母猪耳标
///	_Amount	Int	数量
///	_Weight decimal	体重
///	_Remark NvarcharWithLength 50	备注
/// </summary>
public class PiggyMoveSty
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

	#region MoveTime

	private Nullable<DateTime> _MoveTime;
	public Nullable<DateTime> MoveTime
	{
		get { return _MoveTime; }
		set { _MoveTime = value; }
	}
	#endregion

	#region PigStyID

	/// <summary>
	/// PigStyID is the sty the piglets leave; IntoPigStyID below is where they go.
	/// </summary>
	private int _PigStyID;
	public int PigStyID
	{
		get { return _PigStyID; }
		set { _PigStyID = value; }
	}
	#endregion

	#region SowEarNumber

	private string _SowEarNumber;
	public string SowEarNumber
	{
		get { return _SowEarNumber; }
		set { _SowEarNumber = value; }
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

	#region IntoPigStyID

	/// <summary>
	/// Nothing here rejects a target sty equal to the source, or a target of 0, which is also the
	/// default.
	/// </summary>
	private int _IntoPigStyID;
	public int IntoPigStyID
	{
		get { return _IntoPigStyID; }
		set { _IntoPigStyID = value; }
	}
	#endregion

	#region IntoSowEarNumber

	/// <summary>
	/// Source and target sow ear numbers are independent strings with no format or equality check.
	/// </summary>
	private string _IntoSowEarNumber;
	public string IntoSowEarNumber
	{
		get { return _IntoSowEarNumber; }
		set { _IntoSowEarNumber = value; }
	}
	#endregion

	#region Amount

	/// <summary>
	/// Amount accepts any integer, including 0 or negative counts.
	/// </summary>
	private int _Amount;
	public int Amount
	{
		get { return _Amount; }
		set { _Amount = value; }
	}
	#endregion

	#region Weight

	/// <summary>
	/// Weight is a decimal stored as given; this class does not split it across the moved count.
	/// </summary>
	private decimal _Weight;
	public decimal Weight
	{
		get { return _Weight; }
		set { _Weight = value; }
	}
	#endregion

	#region Remark

	private string _Remark;
	public string Remark
	{
		get { return _Remark; }
		set { _Remark = value; }
	}
	#endregion
}
}
