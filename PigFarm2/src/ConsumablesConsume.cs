/*
 * Holds one record as plain settable properties: user and insert time, corp, dept, pig sty, pig
 * count, amount, price and remark, with no logic of its own.
 */
using System;
using System.ServiceModel;
namespace PigFarm2 {
	public class ConsumablesConsume {
		public ConsumablesConsume() {
		}

		public int ID {
			get;
			set;
		} 

		public int UserID {
			get;
			set;
		}

		public DateTime InsertTime {
			get;
			set;
		}

		public string CorpID {
			get;
			set;
		}

		public int DeptID {
			get;
			set;
		}

		public int PigStyID {
			get;
			set;
		}

		public int PigAmount {
			get;
			set;
		}

		public int DraneraID_Consumables_ConsumablesName {
			get;
			set;
		}

		/// <summary>
		/// Nullable, unlike InsertTime, so a record can carry no consumption time.
		/// </summary>
		public DateTime? ConsumeTime {
			get;
			set;
		}

		public decimal Amount {
			get;
			set;
		}

		public decimal Price {
			get;
			set;
		}

		public string Remark {
			get;
			set;
		}

	}

}
