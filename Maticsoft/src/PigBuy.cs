/*
 * Records one purchase of market pigs as get/set properties over private fields, with no behaviour
 * beyond storing values. Where the pigs went is kept as an int sty key, and the pig type and
 * supplier are int keys, not names. BuyTime is nullable, so an unset date is null, whereas
 * InsertTime defaults to DateTime.MinValue.
 */
using System;

/// <summary>
/// 外购商品猪
///	_ID	Int	ID,自增Id,主键
///	_UserId	Int	实体创建用户ID,索引
///	_InsertTime	DateTime	实体插入时间
///	_CorpID NchaarWithLength 30 实体数据法人
///	_DeptID	Int	部门ID
///	_PigStyID Int		猪舍ID
///	_BuyTime DateTime	购买日期
///	_EarNumber Nvarchar 50		批次号
///	_DraneraUID_PigType_PigTypeName	Int	商品猪类
///	_Amount	Int	数量
///	_Weight decimal	重量
///	_Price decimal	单价
///	_DraneraID_Company_CompanyName	Int	供应公司
///	_Remark	NvarcharWithLength 50	备注
/// </summary>
public class PigBuy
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

	#region PigStyID

	/// <summary>
	/// A value of 0 is also the default, so an unassigned sty cannot be told apart from a sty whose
	/// key is 0.
	/// </summary>
	private int _PigStyID;
	public int PigStyID
	{
		get { return _PigStyID; }
		set { _PigStyID = value; }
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

	#region EarNumber

	/// <summary>
	/// Despite the property name, the summary gives this field as a batch number; it is free text
	/// with no format check.
	/// </summary>
	private string _EarNumber;
	public string EarNumber
	{
		get { return _EarNumber; }
		set { _EarNumber = value; }
	}
	#endregion

	#region DraneraUID_PigType_PigTypeName

	/// <summary>
	/// Only the integer key is stored; any name lookup happens outside this class.
	/// </summary>
	private int _DraneraUID_PigType_PigTypeName;
	public int DraneraUID_PigType_PigTypeName
	{
		get { return _DraneraUID_PigType_PigTypeName; }
		set { _DraneraUID_PigType_PigTypeName = value; }
	}
	#endregion

	#region Amount

	/// <summary>
	/// Amount is a whole count, while Weight and Price are decimals; the setters accept zero and
	/// negative values alike.
	/// </summary>
	private int _Amount;
	public int Amount
	{
		get { return _Amount; }
		set { _Amount = value; }
	}
	#endregion

	#region Weight

	private decimal _Weight;
	public decimal Weight
	{
		get { return _Weight; }
		set { _Weight = value; }
	}
	#endregion

	#region Price

	/// <summary>
	/// No total is stored or computed here, so for Amount 10 and Price 12.5 a figure such as 125
	/// has to be worked out outside this class.
	/// </summary>
	private decimal _Price;
	public decimal Price
	{
		get { return _Price; }
		set { _Price = value; }
	}
	#endregion

	#region DraneraID_Company_CompanyName

	/// <summary>
	/// The supplier is held as an int key, not as the company's name string.
	/// </summary>
	private int _DraneraID_Company_CompanyName;
	public int DraneraID_Company_CompanyName
	{
		get { return _DraneraID_Company_CompanyName; }
		set { _DraneraID_Company_CompanyName = value; }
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
