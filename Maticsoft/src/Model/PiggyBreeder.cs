using System;
namespace PigFarm2.SRPiggyBreeder
{
	/// <summary>
	/// 配种记录数据
	/// </summary>
	public class PiggyBreeder
	{
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		private int _deptid;
		private DateTime? _breedertime;
		private int _pigstyid;
		private string _sowearnumber;
		private string _earnumber;
		private string _nnjydcodd_sex;
		private decimal _birthweight;
		private string _nnjydcodu_variety;
		private string _fostersowearnumber;
		private DateTime? _weantime;
		private string _remark;
		private int _birthid;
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
		/// 配种时间
		/// </summary>
		public DateTime? BreederTime
		{
			set{ _breedertime=value;}
			get{return _breedertime;}
		}
		/// <summary>
		/// 猪栏ID
		/// </summary>
		public int PigStyID
		{
			set{ _pigstyid=value;}
			get{return _pigstyid;}
		}
		/// <summary>
		/// 母猪耳号
		/// </summary>
		public string SowEarNumber
		{
			set{ _sowearnumber=value;}
			get{return _sowearnumber;}
		}
		/// <summary>
		/// 小猪耳号
		/// </summary>
		public string EarNumber
		{
			set{ _earnumber=value;}
			get{return _earnumber;}
		}
		/// <summary>
		/// 性别
		/// </summary>
		public string DraneraCodd_Sex
		{
			set{ _nnjydcodd_sex=value;}
			get{return _nnjydcodd_sex;}
		}
		/// <summary>
		/// 初生体重
		/// </summary>
		public decimal BirthWeight
		{
			set{ _birthweight=value;}
			get{return _birthweight;}
		}
		/// <summary>
		/// 品种
		/// </summary>
		public string DraneraCodu_Variety
		{
			set{ _nnjydcodu_variety=value;}
			get{return _nnjydcodu_variety;}
		}
		/// <summary>
		/// 育母耳号
		/// </summary>
		public string FosterSowEarNumber
		{
			set{ _fostersowearnumber=value;}
			get{return _fostersowearnumber;}
		}
		/// <summary>
		/// 断奶时间
		/// </summary>
		public DateTime? WeanTime
		{
			set{ _weantime=value;}
			get{return _weantime;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		/// <summary>
		/// 产期ID
		/// </summary>
		public int BirthID
		{
			set{ _birthid=value;}
			get{return _birthid;}
		}
		#endregion Model

	}
}
