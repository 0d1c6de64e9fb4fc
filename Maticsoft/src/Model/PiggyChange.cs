using System;
namespace PigFarm2.SRPiggyChange
{
	/// <summary>
	/// 猪只变化记录数据
	/// </summary>
	public class PiggyChange
	{
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		private int _deptid;
		private int _pigstyid;
		private DateTime? _changetime;
		private int _changetypeid;
		private string _changereason;
		private string _sowearnumber;
		private string _earnumber;
		private int _amount;
		private decimal _weight;
		private decimal _price;
		private int _nnjydid_company_companyname;
		private string _nnjydcodd_pricetype;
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
		/// 记录用户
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
		/// 变动时间
		/// </summary>
		public DateTime? ChangeTime
		{
			set{ _changetime=value;}
			get{return _changetime;}
		}
		/// <summary>
		/// 变动类型ID
		/// </summary>
		public int ChangeTypeID
		{
			set{ _changetypeid=value;}
			get{return _changetypeid;}
		}
		/// <summary>
		/// 变动原因
		/// </summary>
		public string ChangeReason
		{
			set{ _changereason=value;}
			get{return _changereason;}
		}
		/// <summary>
		/// 母猪号
		/// </summary>
		public string SowEarNumber
		{
			set{ _sowearnumber=value;}
			get{return _sowearnumber;}
		}
		/// <summary>
		/// 耳号
		/// </summary>
		public string EarNumber
		{
			set{ _earnumber=value;}
			get{return _earnumber;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public int Amount
		{
			set{ _amount=value;}
			get{return _amount;}
		}
		/// <summary>
		/// 重量
		/// </summary>
		public decimal Weight
		{
			set{ _weight=value;}
			get{return _weight;}
		}
		/// <summary>
		/// 定价
		/// </summary>
		public decimal Price
		{
			set{ _price=value;}
			get{return _price;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public int DraneraID_Company_CompanyName
		{
			set{ _nnjydid_company_companyname=value;}
			get{return _nnjydid_company_companyname;}
		}
		/// <summary>
		/// 计价方式
		/// </summary>
		public string DraneraCodd_PriceType
		{
			set{ _nnjydcodd_pricetype=value;}
			get{return _nnjydcodd_pricetype;}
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
