/*
 * Holds one weaning record: the pen, an optional time, two ear numbers, a count, a defect count, a
 * weight, two destination pens, a milk score and a BirthID link. Every value is stored unchecked
 * behind get/set properties.
 */
using System;
namespace PigFarm2.SRWean
{
	/// <summary>
	/// Wean:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Wean
	{
		public Wean()
		{}
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		private int _deptid;
		private int _pigstyid;
		/// <summary>
		/// WeanTime is nullable and starts as null on a new instance.
		/// </summary>
		private DateTime? _weantime;
		/// <summary>
		/// The ear numbers are strings, so values such as leading zeros are kept as entered.
		/// </summary>
		private string _wsowearnumber;
		private string _wearnumber;
		/// <summary>
		/// Amount and Defects are independent ints. With Amount 10 and Defects 1, Amount stays 10,
		/// because nothing here subtracts one from the other.
		/// </summary>
		private int _wamount;
		private int _wdefects;
		private decimal _wweight;
		/// <summary>
		/// IntoPigStyID and IntoPigStyID1 are two separate ints, both 0 until set. Nothing here
		/// requires them to differ.
		/// </summary>
		private int _intopigstyid;
		private int _intopigstyid1;
		private int _wmilkperformance;
		private string _wremark;
		/// <summary>
		/// BirthID is a plain int, 0 on a new instance, and is not checked against any birth row
		/// here.
		/// </summary>
		private int _wbirthid;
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
		public int PigStyID
		{
			set{ _pigstyid=value;}
			get{return _pigstyid;}
		}
		public DateTime? WeanTime
		{
			set{ _weantime=value;}
			get{return _weantime;}
		}
		public string SowEarNumber
		{
			set{ _wsowearnumber=value;}
			get{return _wsowearnumber;}
		}
		public string EarNumber
		{
			set{ _wearnumber=value;}
			get{return _wearnumber;}
		}
		public int Amount
		{
			set{ _wamount=value;}
			get{return _wamount;}
		}
		public int Defects
		{
			set{ _wdefects=value;}
			get{return _wdefects;}
		}
		public decimal Weight
		{
			set{ _wweight=value;}
			get{return _wweight;}
		}
		public int IntoPigStyID
		{
			set{ _intopigstyid=value;}
			get{return _intopigstyid;}
		}
		public int IntoPigStyID1
		{
			set{ _intopigstyid1=value;}
			get{return _intopigstyid1;}
		}
		public int MilkPerformance
		{
			set{ _wmilkperformance=value;}
			get{return _wmilkperformance;}
		}
		public string Remark
		{
			set{ _wremark=value;}
			get{return _wremark;}
		}
		public int BirthID
		{
			set{ _wbirthid=value;}
			get{return _wbirthid;}
		}
		#endregion Model

	}
}
