/*
 * Holds one weather reading for a department: an optional time, temperature, humidity, wind force,
 * a condition code and a remark. Each value sits in a private field behind an unchecked get/set
 * property.
 */
using System;
namespace PigFarm2.SRWeather
{
	/// <summary>
	/// Weather:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class Weather
	{
		public Weather()
		{}
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		private int _deptid;
		/// <summary>
		/// WeatherTime is nullable and separate from InsertTime, so a reading can be saved without
		/// a time.
		/// </summary>
		private DateTime? _weathertime;
		/// <summary>
		/// Temperature, Humidity and WindForce are ints, so a reading such as 21.5 cannot be kept
		/// whole. No ranges are checked, so negative values are accepted.
		/// </summary>
		private int _temperature;
		private int _humidity;
		private int _windforce;
		/// <summary>
		/// This field backs DraneraCodu_RainOrShine, and a new instance holds null.
		/// </summary>
		private string _nnjydcodu_rainorshine;
		private string _remark;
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
		public DateTime? WeatherTime
		{
			set{ _weathertime=value;}
			get{return _weathertime;}
		}
		public int Temperature
		{
			set{ _temperature=value;}
			get{return _temperature;}
		}
		public int Humidity
		{
			set{ _humidity=value;}
			get{return _humidity;}
		}
		public int WindForce
		{
			set{ _windforce=value;}
			get{return _windforce;}
		}
		public string DraneraCodu_RainOrShine
		{
			set{ _nnjydcodu_rainorshine=value;}
			get{return _nnjydcodu_rainorshine;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
