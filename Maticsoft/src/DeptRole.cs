/*
 * Holds one department role as get/set properties over private fields, with no logic: values pass
 * in and out unchanged. Until they are assigned, ints read 0, strings null and InsertTime
 * DateTime.MinValue.
 */
using System;

/// <summary>
/// 部门角色
///	_UserId	Int	实体创建用户ID,索引
///	_InsertTime	DateTime	实体插入时间
///	_RoleName NvarcharWithLength 50 角色名称
///	_RoleClass Int 角色类别
///DraneraCodd_DeptRole
///_CorpID NchaarWithLength 30 实体数据法人
/// </summary>
public class DeptRole
{
	#region ID

	/// <summary>
	/// ID is not listed in the summary above but is stored the same way as the other fields.
	/// </summary>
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

	#region RoleName

	private string _RoleName;
	public string RoleName
	{
		get { return _RoleName; }
		set { _RoleName = value; }
	}
	#endregion

	#region RoleClass

	/// <summary>
	/// RoleClass accepts any integer; nothing here limits it to known categories.
	/// </summary>
	private int _RoleClass;
	public int RoleClass
	{
		get { return _RoleClass; }
		set { _RoleClass = value; }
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
}
