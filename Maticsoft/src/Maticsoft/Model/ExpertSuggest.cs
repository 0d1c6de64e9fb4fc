/*
 * Holds one suggestion record, a title and content tied to a staff number, in private fields
 * behind unchecked get/set properties. Unlike the PigFarm2 models, it sits in the Maticsoft.Model
 * namespace.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// ExpertSuggest:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class ExpertSuggest
	{
		public ExpertSuggest()
		{}
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		/// <summary>
		/// ExpertStaffID is a plain int that is 0 on a new instance. Nothing here checks that it
		/// matches an existing staff row.
		/// </summary>
		private int _expertstaffid;
		private string _suggesttitle;
		private string _suggestcontent;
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
		public int ExpertStaffID
		{
			set{ _expertstaffid=value;}
			get{return _expertstaffid;}
		}
		public string SuggestTitle
		{
			set{ _suggesttitle=value;}
			get{return _suggesttitle;}
		}
		public string SuggestContent
		{
			set{ _suggestcontent=value;}
			get{return _suggestcontent;}
		}
		#endregion Model
	}
}
