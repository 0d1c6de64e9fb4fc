/*
 * Holds one pay-plan row for a department: a set time, two code strings and five decimal figures.
 * Each figure sits in its own private field behind an unchecked get/set property.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// PayPlan:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class PayPlan
	{
		public PayPlan()
		{}
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		private int _deptid;
		/// <summary>
		/// SetTime is nullable and starts as null, while InsertTime cannot be null and starts at
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _settime;
		/// <summary>
		/// These two fields back DraneraCodd_PayName and DraneraCodd_CheckItem; the property names
		/// differ from the field names.
		/// </summary>
		private string _pcoddpayname;
		private string _pcoddcheckitem;
		/// <summary>
		/// Target, AmountOut, PercentNumber, AddRate and ReduceRate are independent values. Setting
		/// Target 100 and AmountOut 80 leaves PercentNumber at 0 on a new instance, because nothing
		/// computes it.
		/// </summary>
		private decimal _ptarget;
		private decimal _pamountout;
		private decimal _ppercentnumber;
		private decimal _paddrate;
		private decimal _preducerate;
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
		public DateTime? SetTime
		{
			set{ _settime=value;}
			get{return _settime;}
		}
		public string DraneraCodd_PayName
		{
			set{ _pcoddpayname=value;}
			get{return _pcoddpayname;}
		}
		public string DraneraCodd_CheckItem
		{
			set{ _pcoddcheckitem=value;}
			get{return _pcoddcheckitem;}
		}
		public decimal Target
		{
			set{ _ptarget=value;}
			get{return _ptarget;}
		}
		public decimal AmountOut
		{
			set{ _pamountout=value;}
			get{return _pamountout;}
		}
		public decimal PercentNumber
		{
			set{ _ppercentnumber=value;}
			get{return _ppercentnumber;}
		}
		public decimal AddRate
		{
			set{ _paddrate=value;}
			get{return _paddrate;}
		}
		public decimal ReduceRate
		{
			set{ _preducerate=value;}
			get{return _preducerate;}
		}
		#endregion Model

	}
}
