/*
 * Holds one article: a channel id, a title, four picture strings, an introduction and body text,
 * plus user and insert-time fields. It has no CorpID, and every property stores its value
 * unchecked.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// WechatArticle:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class WechatArticle
	{
		public WechatArticle()
		{}
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		/// <summary>
		/// This long-named field backs ChannelID. Renaming the property keeps binary-serialized
		/// data readable, but renaming the field does not.
		/// </summary>
		private int _nnjydid_wechatchannel_wechatchanneltitle;
		private string _articletitle;
		/// <summary>
		/// Pic1 to Pic4 are four fixed string slots, not a collection, so a fifth picture needs
		/// another field. Unset slots are null.
		/// </summary>
		private string _pic1;
		private string _pic2;
		private string _pic3;
		private string _pic4;
		/// <summary>
		/// IntroDuce keeps this field's spelling in its mixed case.
		/// </summary>
		private string _introduce;
		private string _articlecontent;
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
		public int ChannelID
		{
			set{ _nnjydid_wechatchannel_wechatchanneltitle=value;}
			get{return _nnjydid_wechatchannel_wechatchanneltitle;}
		}
		public string ArticleTitle
		{
			set{ _articletitle=value;}
			get{return _articletitle;}
		}
		public string Pic1
		{
			set{ _pic1=value;}
			get{return _pic1;}
		}
		public string Pic2
		{
			set{ _pic2=value;}
			get{return _pic2;}
		}
		public string Pic3
		{
			set{ _pic3=value;}
			get{return _pic3;}
		}
		public string Pic4
		{
			set{ _pic4=value;}
			get{return _pic4;}
		}
		public string IntroDuce
		{
			set{ _introduce=value;}
			get{return _introduce;}
		}
		public string ArticleContent
		{
			set{ _articlecontent=value;}
			get{return _articlecontent;}
		}
		#endregion Model

	}
}
