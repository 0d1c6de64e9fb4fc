/*
 * Gathers one pig group's cost sheet into a serializable contract. It holds the group's ID and
 * number, an opening count and cost, a WeanDay value, and five cost categories: feed, vaccine,
 * consumable, material and other. It adds paired count and cost figures for loss, in, out and sale
 * movements, an AmountCount/AmountCost/AmountUnitCost set and a TotalCost. Every member is a plain
 * [DataMember] property over a private field; nothing here adds, subtracts or divides them, so
 * each figure is stored as supplied.
 */
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// Name:PigGroupCost
    /// </summary>
    [DataContract]
    public class PigGroupCost
    {
        #region - 属性 -

        private int _pggroupid;
        [DataMember]
        public int PigGroupID
        {
            get { return _pggroupid; }
            set { _pggroupid = value; }
        }

        private string _pggroupnumber;
        [DataMember]
        public string PigGroupNumber
        {
            get { return _pggroupnumber; }
            set { _pggroupnumber = value; }
        }

        /// <summary>
        /// Counts are int while costs are decimal, so head counts stay whole and money keeps
        /// decimal precision without binary rounding.
        /// </summary>
        private int _initcount;
        [DataMember]
        public int InitCount
        {
            get { return _initcount; }
            set { _initcount = value; }
        }

        private decimal _initcost;
        [DataMember]
        public decimal InitCost
        {
            get { return _initcost; }
            set { _initcost = value; }
        }

        /// <summary>
        /// WeanDay is a plain int; no unit or range is enforced.
        /// </summary>
        private int _weanday;
        [DataMember]
        public int WeanDay
        {
            get { return _weanday; }
            set { _weanday = value; }
        }

        /// <summary>
        /// The five category costs are independent fields, and this class does not sum them into
        /// TotalCost. A caller that changes one must update TotalCost itself if the two are meant
        /// to agree.
        /// </summary>
        private decimal _feedcost;
        [DataMember]
        public decimal FeedCost
        {
            get { return _feedcost; }
            set { _feedcost = value; }
        }

        private decimal _vaccinecost;
        [DataMember]
        public decimal VaccineCost
        {
            get { return _vaccinecost; }
            set { _vaccinecost = value; }
        }

        private decimal _consumablecost;
        [DataMember]
        public decimal ConsumableCost
        {
            get { return _consumablecost; }
            set { _consumablecost = value; }
        }

        private decimal _materialcost;
        [DataMember]
        public decimal MaterialCost
        {
            get { return _materialcost; }
            set { _materialcost = value; }
        }

        private decimal _othercost;
        [DataMember]
        public decimal OtherCost
        {
            get { return _othercost; }
            set { _othercost = value; }
        }

        /// <summary>
        /// Each movement is stored as a count with its matching cost, for example LossCount beside
        /// LossCost; no unit cost is derived for them here.
        /// </summary>
        private int _losscount;
        [DataMember]
        public int LossCount
        {
            get { return _losscount; }
            set { _losscount = value; }
        }

        private decimal _losscost;
        [DataMember]
        public decimal LossCost
        {
            get { return _losscost; }
            set { _losscost = value; }
        }

        private int _incount;
        [DataMember]
        public int InCount
        {
            get { return _incount; }
            set { _incount = value; }
        }

        private decimal _incost;
        [DataMember]
        public decimal InCost
        {
            get { return _incost; }
            set { _incost = value; }
        }

        private int _outcount;
        [DataMember]
        public int OutCount
        {
            get { return _outcount; }
            set { _outcount = value; }
        }

        private decimal _outcost;
        [DataMember]
        public decimal OutCost
        {
            get { return _outcost; }
            set { _outcost = value; }
        }

        private int _salecount;
        [DataMember]
        public int SaleCount
        {
            get { return _salecount; }
            set { _salecount = value; }
        }

        private decimal _salecost;
        [DataMember]
        public decimal SaleCost
        {
            get { return _salecost; }
            set { _salecost = value; }
        }

        private int _amountcount;
        [DataMember]
        public int AmountCount
        {
            get { return _amountcount; }
            set { _amountcount = value; }
        }

        private decimal _amountcost;
        [DataMember]
        public decimal AmountCost
        {
            get { return _amountcost; }
            set { _amountcost = value; }
        }

        /// <summary>
        /// Stored rather than computed. For example, AmountCost 1200 with AmountCount 40 gives 30
        /// only if the caller divides and sets it; a zero AmountCount is never divided here.
        /// </summary>
        private decimal _amountunitcost;
        [DataMember]
        public decimal AmountUnitCost
        {
            get { return _amountunitcost; }
            set { _amountunitcost = value; }
        }

        private decimal _totalcost;
        [DataMember]
        public decimal TotalCost
        {
            get { return _totalcost; }
            set { _totalcost = value; }
        }
        #endregion - 属性 -
    }
}
