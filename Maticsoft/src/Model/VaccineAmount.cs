using System;
namespace PigFarm2.SRVaccineAmount
{
	/// <summary>
	/// 兽药疫苗存量记录数据
	/// </summary>
	public class VaccineAmount
	{
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		private int _deptid;
		private DateTime? _inventorydate;
		private int _nnjydid_vaccine_vaccinename;
		private decimal _amount;
		private decimal _realamount;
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
		/// 盘点时间
		/// </summary>
		public DateTime? InventoryDate
		{
			set{ _inventorydate=value;}
			get{return _inventorydate;}
		}
		/// <summary>
		/// 兽药疫苗
		/// </summary>
		public int DraneraID_Vaccine_VaccineName
		{
			set{ _nnjydid_vaccine_vaccinename=value;}
			get{return _nnjydid_vaccine_vaccinename;}
		}
		/// <summary>
		/// 理论库存
		/// </summary>
		public decimal Amount
		{
			set{ _amount=value;}
			get{return _amount;}
		}
		/// <summary>
		/// 实际库存
		/// </summary>
		public decimal RealAmount
		{
			set{ _realamount=value;}
			get{return _realamount;}
		}
		#endregion Model

	}
}
