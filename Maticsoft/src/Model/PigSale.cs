/*
 * Holds one sale record: header values such as order number, sale time, buyer, discount, amounts,
 * salesperson and commission rate, plus a DataSet of sale details. Every property only reads or
 * writes its own backing field, so nothing is checked or computed here, and any rule tying the
 * amounts together must be kept by the caller.
 */
using System;
namespace PigFarm2.SRPigSale
{
	/// <summary>
	/// 销售记录数据
	/// </summary>
	public class PigSale
	{
		#region Model
		private int _id;
		private int _userid;
		private DateTime _inserttime;
		private string _corpid;
		private int _deptid;
		private int _ordernumber;
		private DateTime? _saletime;
		/// <summary>
		/// Holds the buyer as an int key, not as the buyer's name text.
		/// </summary>
		private int _nnjydid_company_companyname;
		/// <summary>
		/// Discount, SaleMoney and RealMoney are stored independently; RealMoney is never derived
		/// from the other two in this class.
		/// </summary>
		private decimal _discount;
		private decimal _salemoney;
		private decimal _realmoney;
		/// <summary>
		/// Holds the salesperson as an int key.
		/// </summary>
		private int _nnjydid_staff_realname;
		private decimal _salerpercent;
		private string _remark;
		/// <summary>
		/// Stays null until PSDS is assigned, so readers must handle a missing detail set.
		/// </summary>
		private System.Data.DataSet _psds;

		/// <summary>
		/// 序号
		/// </summary>
		public int ID
		{
			set { _id = value; }
			get { return _id; }
		}
		/// <summary>
		/// 用户ID
		/// </summary>
		public int UserID
		{
			set { _userid = value; }
			get { return _userid; }
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime InsertTime
		{
			set { _inserttime = value; }
			get { return _inserttime; }
		}
		/// <summary>
		/// 公司ID
		/// </summary>
		public string CorpID
		{
			set { _corpid = value; }
			get { return _corpid; }
		}
		/// <summary>
		/// 部门ID
		/// </summary>
		public int DeptID
		{
			set { _deptid = value; }
			get { return _deptid; }
		}
		/// <summary>
		/// 订单号
		/// </summary>
		public int OrderNumber
		{
			set { _ordernumber = value; }
			get { return _ordernumber; }
		}
		/// <summary>
		/// 销售时间
		/// </summary>
		public DateTime? SaleTime
		{
			set { _saletime = value; }
			get { return _saletime; }
		}
		/// <summary>
		/// 购猪商名称
		/// </summary>
		public int DraneraID_Company_CompanyName
		{
			set { _nnjydid_company_companyname = value; }
			get { return _nnjydid_company_companyname; }
		}
		/// <summary>
		/// 折扣
		/// </summary>
		public decimal Discount
		{
			set { _discount = value; }
			get { return _discount; }
		}
		/// <summary>
		/// 出售总金额
		/// </summary>
		public decimal SaleMoney
		{
			set { _salemoney = value; }
			get { return _salemoney; }
		}
		/// <summary>
		/// 实际金额
		/// </summary>
		public decimal RealMoney
		{
			set { _realmoney = value; }
			get { return _realmoney; }
		}
		/// <summary>
		/// 销售员
		/// </summary>
		public int DraneraID_Staff_RealName
		{
			set { _nnjydid_staff_realname = value; }
			get { return _nnjydid_staff_realname; }
		}
		/// <summary>
		/// 提成比例
		/// </summary>
		public decimal SalerPercent
		{
			set { _salerpercent = value; }
			get { return _salerpercent; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set { _remark = value; }
			get { return _remark; }
		}
		/// <summary>
		/// 销售明细（随单据一起保存）
		/// </summary>
		public System.Data.DataSet PSDS
		{
			// Stores the caller's DataSet reference, so later changes to that DataSet show through
			// this property.
			set { _psds = value; }
			get { return _psds; }
		}
		#endregion Model

	}
}
