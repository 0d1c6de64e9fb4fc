/*
 * Holds one drug entry: its name, unit and class code, plus owner and insert-time fields, each
 * kept in a private field behind an unchecked get/set property.
 */
using System;
namespace PigFarm2.SRDrug
{
	/// <summary>
	/// Drug:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Drug
	{
		public Drug()
		{}
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		/// <summary>
		/// This field backs DraneraCodu_DrugClass. Like every string field here it is null, not
		/// empty, on a new instance.
		/// </summary>
		private string _nnjydcodud_drugclass;
		private string _drugname;
		private string _unitname;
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
		public string DraneraCodu_DrugClass
		{
			set{ _nnjydcodud_drugclass=value;}
			get{return _nnjydcodud_drugclass;}
		}
		public string DrugName
		{
			set{ _drugname=value;}
			get{return _drugname;}
		}
		public string UnitName
		{
			set{ _unitname=value;}
			get{return _unitname;}
		}
		#endregion Model

	}
}
