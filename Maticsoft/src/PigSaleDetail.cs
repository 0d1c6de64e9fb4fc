/*
 * Holds one sale line for market pigs as get/set properties over private fields, with no
 * calculation or validation. A line carries the order, sty and both sow and batch ear numbers,
 * along with count, weight, unit price, pricing mode and amount of money. SaleTime is nullable, so
 * an unset date is null, while InsertTime defaults to DateTime.MinValue.
 */
using System;

namespace PigFarm2.SRPigSaleDetail
{
/// <summary>
/// 商品猪销售明细
///	_ID	Int	ID,自增Id,主键
///	_UserId	Int	实体创建用户ID,索引
///	_InsertTime	DateTime	实体插入时间
///	_CorpID NchaarWithLength 30 实体数据法人
///	_DeptID	Int	部门ID
///	_OrderNumber Int 订单号
///	_SaleTime DateTime	销售日期
///	_PigStyID Int	猪舍ID
///	_SowEarNumber NvarcharWithLength 50	母猪耳标
///	_EarNumber NvarcharWithLength 50	批次号
///	_Amount	Int	数量
///	_Weight decimal	重量
///	_Price decimal	单价
///	_DraneraCodd_PriceType NvarcharWithLength 50	价格方式PriceType,活重/体重
///	_Money decimal	金额
/// </summary>
public class PigSaleDetail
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

	#region OrderNumber

	/// <summary>
	/// OrderNumber is an int that defaults to 0, so a line with no order assigned reads as order 0.
	/// </summary>
	private int _OrderNumber;
	public int OrderNumber
	{
		get { return _OrderNumber; }
		set { _OrderNumber = value; }
	}
	#endregion

	#region SaleTime

	private Nullable<DateTime> _SaleTime;
	public Nullable<DateTime> SaleTime
	{
		get { return _SaleTime; }
		set { _SaleTime = value; }
	}
	#endregion

	#region PigStyID

	private int _PigStyID;
	public int PigStyID
	{
		get { return _PigStyID; }
		set { _PigStyID = value; }
	}
	#endregion

	#region SowEarNumber

	/// <summary>
	/// SowEarNumber and EarNumber are separate strings; nothing here checks that the batch belongs
	/// to that sow.
	/// </summary>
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

	#region Amount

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

	private decimal _Price;
	public decimal Price
	{
		get { return _Price; }
		set { _Price = value; }
	}
	#endregion

	#region DraneraCodd_PriceType

	/// <summary>
	/// The pricing mode is free text, and neither Price nor Money reads it, so whether a price
	/// applies per head or per weight is not enforced here.
	/// </summary>
	private string _DraneraCodd_PriceType;
	public string DraneraCodd_PriceType
	{
		get { return _DraneraCodd_PriceType; }
		set { _DraneraCodd_PriceType = value; }
	}
	#endregion

	#region Money

	/// <summary>
	/// Money is stored on its own and is not recomputed from Amount, Weight or Price: with Amount
	/// 3, Weight 300 and Price 20, Money stays at whatever was last assigned, 0 by default.
	/// </summary>
	private decimal _Money;
	public decimal Money
	{
		get { return _Money; }
		set { _Money = value; }
	}
	#endregion
}
}
