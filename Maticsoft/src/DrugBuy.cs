/*
 * A plain data holder for one drug stock-in record. Every property is a bare get/set over its own
 * private field, with no validation or derived values. BuyTime is nullable, so a record can carry
 * no buy date, while InsertTime falls back to DateTime.MinValue when never set.
 */
using System;

namespace PigFarm2.SRDrugBuy
{
/// <summary>
/// 药品入库
///	_UserId	Int	实体创建用户ID,索引
///	_InsertTime	DateTime	实体插入时间
///	_CorpID NchaarWithLength 30 实体数据法人
///	_DeptID	Int	部门ID
///	_DraneraID_Drug_DrugName	Int	药品名DrugName
///	_BuyTime DateTime	进货/备货日期
///	_Amount	decimal	数量
///	_Price decimal	单价
///	_Money decimal	金额
///	_DraneraID_Company_CompanyName Int 药厂名称
///	_Remark	NvarcharWithLength 50	备注
/// </summary>
public class DrugBuy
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

	/// <summary>
	/// The setter stores any string as given; the 30-character length listed in the class summary
	/// is not enforced here.
	/// </summary>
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

	#region DraneraID_Drug_DrugName

	/// <summary>
	/// Holds an int key, not the drug name text that the member's name ends with.
	/// </summary>
	private int _DraneraID_Drug_DrugName;
	public int DraneraID_Drug_DrugName
	{
		get { return _DraneraID_Drug_DrugName; }
		set { _DraneraID_Drug_DrugName = value; }
	}
	#endregion

	#region BuyTime

	private Nullable<DateTime> _BuyTime;
	public Nullable<DateTime> BuyTime
	{
		get { return _BuyTime; }
		set { _BuyTime = value; }
	}
	#endregion

	#region Amount

	private decimal _Amount;
	public decimal Amount
	{
		get { return _Amount; }
		set { _Amount = value; }
	}
	#endregion

	#region Price

	private decimal _Price;
	public decimal Price
	{
		get { return _Price; }
		set { _Price = value; }
	}
	#endregion

	#region Money

	/// <summary>
	/// Money is set on its own and is never computed from Amount and Price here. For example,
	/// Amount 3 and Price 12.5 leave Money at 0 until a caller sets 37.5.
	/// </summary>
	private decimal _Money;
	public decimal Money
	{
		get { return _Money; }
		set { _Money = value; }
	}
	#endregion

	#region DraneraID_Company_CompanyName

	private int _DraneraID_Company_CompanyName;
	public int DraneraID_Company_CompanyName
	{
		get { return _DraneraID_Company_CompanyName; }
		set { _DraneraID_Company_CompanyName = value; }
	}
	#endregion

	#region Remark

	/// <summary>
	/// No length check is made here, so text longer than the 50 noted in the summary is kept whole
	/// in the object.
	/// </summary>
	private string _Remark;
	public string Remark
	{
		get { return _Remark; }
		set { _Remark = value; }
	}
	#endregion
}
}
