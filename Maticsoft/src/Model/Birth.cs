using System;
namespace PigFarm2.SRBirth
{
	/// <summary>
	/// 分娩记录数据
	/// </summary>
	public class Birth
	{
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		private int _deptid;
		private DateTime? _birthtime;
		private int _pigstyid;
		private string _sowearnumber;
		private string _boarearnumber;
		private int _birthtimes;
		private int _piggys;
		private int _livepiggys;
		private decimal _livepiggysweight;
		private int _stillbornpiggys;
		private int _mummys;
		private int _deformitys;
		private int _weaks;
		private string _remark;
		private DateTime? _weantime;
		private int _weans;
		private decimal _weanweight;
		private int _milkperformance;
		private int _matingweandays;
		private int _fosters;
		private int _meats;
		private decimal _breeders;
		private int _boars;
		private int _sows;
		private int _matingid;
		private int _intervaldays;
		/// <summary>
		/// 序号
		/// </summary>
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 用户id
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
		/// 公司id
		/// </summary>
		public string CorpID
		{
			set{ _corpid=value;}
			get{return _corpid;}
		}
		/// <summary>
		/// 部门id
		/// </summary>
		public int DeptID
		{
			set{ _deptid=value;}
			get{return _deptid;}
		}
		/// <summary>
		/// 产期
		/// </summary>
		public DateTime? BirthTime
		{
			set{ _birthtime=value;}
			get{return _birthtime;}
		}
		/// <summary>
		/// 猪栏id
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
		/// 配种公猪耳号
		/// </summary>
		public string BoarEarNumber
		{
			set{ _boarearnumber=value;}
			get{return _boarearnumber;}
		}
		/// <summary>
		/// 第几胎
		/// </summary>
		public int BirthTimes
		{
			set{ _birthtimes=value;}
			get{return _birthtimes;}
		}
		/// <summary>
		/// 总猪只数
		/// </summary>
		public int Piggys
		{
			set{ _piggys=value;}
			get{return _piggys;}
		}
		/// <summary>
		/// 存活猪只数
		/// </summary>
		public int LivePiggys
		{
			set{ _livepiggys=value;}
			get{return _livepiggys;}
		}
		/// <summary>
		/// 存活猪只重量
		/// </summary>
		public decimal LivePiggysWeight
		{
			set{ _livepiggysweight=value;}
			get{return _livepiggysweight;}
		}
		/// <summary>
		/// 死胎猪只数
		/// </summary>
		public int StillbornPiggys
		{
			set{ _stillbornpiggys=value;}
			get{return _stillbornpiggys;}
		}
		/// <summary>
		/// 木乃伊猪只数
		/// </summary>
		public int Mummys
		{
			set{ _mummys=value;}
			get{return _mummys;}
		}
		/// <summary>
		/// 畸胎猪只数
		/// </summary>
		public int Deformitys
		{
			set{ _deformitys=value;}
			get{return _deformitys;}
		}
		/// <summary>
		/// 弱仔猪只数
		/// </summary>
		public int Weaks
		{
			set{ _weaks=value;}
			get{return _weaks;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string remark
		{
			set{ _remark=value;}
			get{return _remark;}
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
		/// 断奶猪只数
		/// </summary>
		public int Weans
		{
			set{ _weans=value;}
			get{return _weans;}
		}
		/// <summary>
		/// 断奶总重
		/// </summary>
		public decimal WeanWeight
		{
			set{ _weanweight=value;}
			get{return _weanweight;}
		}
		/// <summary>
		/// 21天校正窝重（Kg）
		/// </summary>
		public int MilkPerformance
		{
			set{ _milkperformance=value;}
			get{return _milkperformance;}
		}
		/// <summary>
		/// 哺育天数
		/// </summary>
		public int MatingWeanDays
		{
			set{ _matingweandays=value;}
			get{return _matingweandays;}
		}
		/// <summary>
		/// 寄养猪只数
		/// </summary>
		public int Fosters
		{
			set{ _fosters=value;}
			get{return _fosters;}
		}
		/// <summary>
		/// 转肉猪只数（代猪只数）
		/// </summary>
		public int Meats
		{
			set{ _meats=value;}
			get{return _meats;}
		}
		/// <summary>
		/// 种猪重
		/// </summary>
		public decimal Breeders
		{
			set{ _breeders=value;}
			get{return _breeders;}
		}
		/// <summary>
		/// 转公猪只数
		/// </summary>
		public int Boars
		{
			set{ _boars=value;}
			get{return _boars;}
		}
		/// <summary>
		/// 转母猪只数
		/// </summary>
		public int Sows
		{
			set{ _sows=value;}
			get{return _sows;}
		}
		/// <summary>
		/// 配种记录ID
		/// </summary>
		public int MatingID
		{
			set{ _matingid=value;}
			get{return _matingid;}
		}
		/// <summary>
		/// 间隔天数
		/// </summary>
		public int IntervalDays
		{
			set{ _intervaldays=value;}
			get{return _intervaldays;}
		}
		#endregion Model

	}
}
