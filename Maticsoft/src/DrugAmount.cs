/*
 * Carries one drug stock-count record as property pairs over private fields, with no checks and no
 * derived values. InventoryDate is nullable, so an unset count date reads as null, while
 * InsertTime is a plain DateTime that reads as DateTime.MinValue until assigned.
 */
using System;

namespace PigFarm2.SRDrugAmount
{
/// <summary>
/// 药品库存
///	_ID	Int	ID,自增Id,主键
///	_UserId	Int	实体创建用户ID,索引
///	_InsertTime	DateTime	实体插入时间
///	_CorpID NchaarWithLength 30 实体数据法人
///	_DeptID	Int	部门ID
///	_InventoryDate	DateTime	盘点日期
///	_DraneraID_Drug_DrugName	Int	药品名DrugName
///	_Amount	decimal	在库数量
///	_RealAmount	decimal	实际数量
/// </summary>
public class DrugAmount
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

	#region InventoryDate

	private Nullable<DateTime> _InventoryDate;
	public Nullable<DateTime> InventoryDate
	{
		get { return _InventoryDate; }
		set { _InventoryDate = value; }
	}
	#endregion

	#region DraneraID_Drug_DrugName

	/// <summary>
	/// Only the integer key is kept; this class does not look up or hold the drug's name.
	/// </summary>
	private int _DraneraID_Drug_DrugName;
	public int DraneraID_Drug_DrugName
	{
		get { return _DraneraID_Drug_DrugName; }
		set { _DraneraID_Drug_DrugName = value; }
	}
	#endregion

	#region Amount

	/// <summary>
	/// Amount and RealAmount are independent decimals: nothing here computes their gap, so a book
	/// count of 20 against a real count of 18 is just two stored numbers. Negative values are
	/// accepted.
	/// </summary>
	private decimal _Amount;
	public decimal Amount
	{
		get { return _Amount; }
		set { _Amount = value; }
	}
	#endregion

	#region RealAmount

	private decimal _RealAmount;
	public decimal RealAmount
	{
		get { return _RealAmount; }
		set { _RealAmount = value; }
	}
	#endregion
}
}
