using System;

/// <summary>
///网站客户端广告
///	_ID	Int	ID,自增Id,主键
///	_UserId	Int	实体创建用户ID,索引
///	_InsertTime	DateTime	实体插入时间
///	_ADPicUrl NvarcharWithLength 50	pc端广告图片
/// _WebADPicUrl NvarcharWithLength 50	微网站广告图片
///	_AdUrl NvarcharWithLength 50 广告链接
///	_DraneraCodd_TradeClass NvarcharWithLength 50 行业类别
///	_AgentID Int 加盟商ID  0 标示 全公司的加盟商，否则就是某个加盟商ID
///	_IsOnline Int	是否上线，0未上线 1上线
/// </summary>
public class AD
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

	#region ADPicUrl

	private string _ADPicUrl;
	public string ADPicUrl
	{
		get { return _ADPicUrl; }
		set { _ADPicUrl = value; }
	}
	#endregion

	#region WebADPicUrl

	private string _WebADPicUrl;
	public string WebADPicUrl
	{
		get { return _WebADPicUrl; }
		set { _WebADPicUrl = value; }
	}
	#endregion

	#region AdUrl

	private string _AdUrl;
	public string AdUrl
	{
		get { return _AdUrl; }
		set { _AdUrl = value; }
	}
	#endregion

	#region DraneraCodd_TradeClass

	private string _DraneraCodd_TradeClass;
	public string DraneraCodd_TradeClass
	{
		get { return _DraneraCodd_TradeClass; }
		set { _DraneraCodd_TradeClass = value; }
	}
	#endregion

	#region AgentID

	private int _AgentID;
	public int AgentID
	{
		get { return _AgentID; }
		set { _AgentID = value; }
	}
	#endregion

	#region IsOnline

	private int _IsOnline;
	public int IsOnline
	{
		get { return _IsOnline; }
		set { _IsOnline = value; }
	}
	#endregion
}
