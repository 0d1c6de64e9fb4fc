/*
 * Holds one stock-count plan for a department: a plan name, an optional date, a remark and a state
 * given both as a number and as text.
 */
using System;
namespace PigFarm2.SRPigInventory
{
	/// <summary>
	/// PigInventory:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class PigInventory
	{
		public PigInventory()
		{}
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		private int _deptid;
		private string _planname;
		/// <summary>
		/// InventoryDate is nullable, so a plan can exist without a date and starts as null.
		/// </summary>
		private DateTime? _inventorydate;
		private string _remark;
		/// <summary>
		/// State and StateName are stored separately. Setting State to 2 does not change StateName,
		/// so both must be assigned if they are meant to agree.
		/// </summary>
		private int _state;
		private string _statename;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int UserID
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		public DateTime InsertTime
		{
			set{ _inserttime=value;}
			get{return _inserttime;}
		}
		public string CorpID
		{
			set{ _corpid=value;}
			get{return _corpid;}
		}
		public int DeptID
		{
			set{ _deptid=value;}
			get{return _deptid;}
		}
		public string PlanName
		{
			set{ _planname=value;}
			get{return _planname;}
		}
		public DateTime? InventoryDate
		{
			set{ _inventorydate=value;}
			get{return _inventorydate;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		public int State
		{
			set{ _state=value;}
			get{return _state;}
		}
		public string StateName
		{
			set{ _statename=value;}
			get{return _statename;}
		}
		#endregion Model

	}
}
