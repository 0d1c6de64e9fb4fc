using System;
namespace PigFarm2.SRConsumablesConsume
{
	/// <summary>
	/// 易耗品消耗记录数据
	/// </summary>
	public class ConsumablesConsume
	{
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		private int _deptid;
		private int _pigstyid;
		private int _pigamount;
		private int _nnjydid_consumables_consumablesname;
		private DateTime? _consumetime;
		private decimal _amount;
		private decimal _price;
		private string _remark;
		/// <summary>
		/// 序号
		/// </summary>
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 用户ID
		/// </summary>
		public int UserID
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime InsertTime
		{
			set{ _inserttime=value;}
			get{return _inserttime;}
		}
		/// <summary>
		/// 公司ID
		/// </summary>
		public string CorpID
		{
			set{ _corpid=value;}
			get{return _corpid;}
		}
		/// <summary>
		/// 部门ID
		/// </summary>
		public int DeptID
		{
			set{ _deptid=value;}
			get{return _deptid;}
		}
		/// <summary>
		/// 猪栏
		/// </summary>
		public int PigStyID
		{
			set{ _pigstyid=value;}
			get{return _pigstyid;}
		}
		/// <summary>
		/// 猪栏猪只数
		/// </summary>
		public int PigAmount
		{
			set{ _pigamount=value;}
			get{return _pigamount;}
		}
		/// <summary>
		/// 易耗品
		/// </summary>
		public int DraneraID_Consumables_ConsumablesName
		{
			set{ _nnjydid_consumables_consumablesname=value;}
			get{return _nnjydid_consumables_consumablesname;}
		}
		/// <summary>
		/// 使用时间
		/// </summary>
		public DateTime? ConsumeTime
		{
			set{ _consumetime=value;}
			get{return _consumetime;}
		}
		/// <summary>
		/// 使用量
		/// </summary>
		public decimal Amount
		{
			set{ _amount=value;}
			get{return _amount;}
		}
		/// <summary>
		/// 单价
		/// </summary>
		public decimal Price
		{
			set{ _price=value;}
			get{return _price;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
