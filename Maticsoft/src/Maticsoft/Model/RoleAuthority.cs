/*
 * Pairs one role with one authority by two int ids and nothing else. A new instance holds 0 and 0
 * until both are set.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// RoleAuthority:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class RoleAuthority
	{
		public RoleAuthority()
		{}
		#region Model
		private int _roleid;
		private int _authorityid;
		public int RoleId
		{
			set{ _roleid=value;}
			get{return _roleid;}
		}
		public int AuthorityId
		{
			set{ _authorityid=value;}
			get{return _authorityid;}
		}
		#endregion Model
	}
}
