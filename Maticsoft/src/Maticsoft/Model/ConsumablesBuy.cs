/*
 * Holds one consumable purchase record as a plain property bag. Each public property reads and
 * writes one private field with no checks, so a value is exactly what the caller last set. Because
 * the class is [Serializable], binary serialization writes these private fields, so renaming a
 * field breaks reading data saved earlier.
 */
using System;
namespace PigFarm2.SRConsumablesBuy
{
	/// <summary>
	/// ConsumablesBuy:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class ConsumablesBuy
	{
		public ConsumablesBuy()
		{}
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		private int _deptid;
		/// <summary>
		/// DraneraID_Consumables_ConsumablesName reads and writes this field even though the names
		/// differ.
		/// </summary>
		private int _nnjydid_consumables_consumablesname;
		/// <summary>
		/// BuyTime is the only nullable date here, and a new instance starts with null; InsertTime
		/// starts at DateTime.MinValue.
		/// </summary>
		private DateTime? _buytime;
		private decimal _amount;
		private decimal _price;
		private decimal _money;
		private int _nnjydid_company_companyname;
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
		public int DraneraID_Consumables_ConsumablesName
		{
			set{ _nnjydid_consumables_consumablesname=value;}
			get{return _nnjydid_consumables_consumablesname;}
		}
		public DateTime? BuyTime
		{
			set{ _buytime=value;}
			get{return _buytime;}
		}
		public decimal Amount
		{
			set{ _amount=value;}
			get{return _amount;}
		}
		public decimal Price
		{
			set{ _price=value;}
			get{return _price;}
		}
		/// <summary>
		/// Money is stored as assigned and is not derived from Amount and Price. With Amount 3 and
		/// Price 2.5 it stays 0 until 7.5 is set.
		/// </summary>
		public decimal Money
		{
			set{ _money=value;}
			get{return _money;}
		}
		public int DraneraID_Company_CompanyName
		{
			set{ _nnjydid_company_companyname=value;}
			get{return _nnjydid_company_companyname;}
		}
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
