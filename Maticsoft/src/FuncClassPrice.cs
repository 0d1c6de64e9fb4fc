using System;

/// <summary>
/// 功能类别价格
///	_ID	Int	ID,自增Id,主键
///	_UserId	Int	实体创建用户ID,索引
///	_InsertTime	DateTime	实体插入时间
///	_FuncClassID Int	功能类别ID
///	_DraneraCodd_BuyYears NvarcharWithLength 50	购买年限
///	_Price decimal 价格
/// </summary>
public class FuncClassPrice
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

	#region FuncClassID

	private int _FuncClassID;
	public int FuncClassID
	{
		get { return _FuncClassID; }
		set { _FuncClassID = value; }
	}
	#endregion

	#region DraneraCodd_BuyYears

	private string _DraneraCodd_BuyYears;
	public string DraneraCodd_BuyYears
	{
		get { return _DraneraCodd_BuyYears; }
		set { _DraneraCodd_BuyYears = value; }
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
}
