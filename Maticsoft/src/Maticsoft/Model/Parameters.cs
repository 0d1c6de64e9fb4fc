/*
 * Holds one named numeric setting: a name, a code and a decimal value with an int flag. Unlike the
 * other models it has no CorpID, and its properties store values as given.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// Parameters:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Parameters
	{
		public Parameters()
		{}
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _pname;
		private string _pcode;
		private decimal _pvalue;
		/// <summary>
		/// IsCorpParameters is an int rather than a bool, so any integer is accepted, and a new
		/// instance starts at 0.
		/// </summary>
		private int _iscorpparameters;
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
		public string PName
		{
			set{ _pname=value;}
			get{return _pname;}
		}
		public string PCode
		{
			set{ _pcode=value;}
			get{return _pcode;}
		}
		public decimal PValue
		{
			set{ _pvalue=value;}
			get{return _pvalue;}
		}
		public int IsCorpParameters
		{
			set{ _iscorpparameters=value;}
			get{return _iscorpparameters;}
		}
		#endregion Model

	}
}
