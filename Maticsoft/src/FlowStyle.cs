using System;

/// <summary>
/// 流程样式
///	_ID	Int	ID,自增Id,主键
///	_UserId	Int	实体创建用户ID,索引
///	_InsertTime	DateTime	实体插入时间
///	_StyleName NvarcharWithLength 50	样式名称
///	_StyleRemark NvarcharWithLength 50	样式备注
///	_Template Ntext 模板摸索
///	_StyleContent Ntext	样式总线
/// </summary>
public class FlowStyle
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

	#region StyleName

	private string _StyleName;
	public string StyleName
	{
		get { return _StyleName; }
		set { _StyleName = value; }
	}
	#endregion

	#region StyleRemark

	private string _StyleRemark;
	public string StyleRemark
	{
		get { return _StyleRemark; }
		set { _StyleRemark = value; }
	}
	#endregion

	#region Template

	private string _Template;
	public string Template
	{
		get { return _Template; }
		set { _Template = value; }
	}
	#endregion

	#region StyleContent

	private string _StyleContent;
	public string StyleContent
	{
		get { return _StyleContent; }
		set { _StyleContent = value; }
	}
	#endregion
}
