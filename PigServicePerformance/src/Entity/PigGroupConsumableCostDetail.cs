/*
 * Holds one line of consumable usage for a pig group: which stock item was used, when, in which
 * UseSty, and for how many pigs. It also holds the quantity, unit, unit price, summary and
 * AloneCost figures. Every value is a [DataMember] property over a private field, and no member
 * validates its input.
 */
using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// Name:PigGroupConsumableCostDetail
    /// </summary>
    [DataContract]
    public class PigGroupConsumableCostDetail
    {
        #region - 属性 -

        private int _stockid;
        [DataMember]
        public int StockID
        {
            get { return _stockid; }
            set { _stockid = value; }
        }

        /// <summary>
        /// UseTime defaults to DateTime.MinValue when unset.
        /// </summary>
        private DateTime _usetime;
        [DataMember]
        public DateTime UseTime
        {
            get { return _usetime; }
            set { _usetime = value; }
        }

        private string _usesty;
        [DataMember]
        public string UseSty
        {
            get { return _usesty; }
            set { _usesty = value; }
        }

        private int _pigcount;
        [DataMember]
        public int PigCount
        {
            get { return _pigcount; }
            set { _pigcount = value; }
        }

        /// <summary>
        /// Backed by _name. The serialized name keeps the property's spelling AritcleName, so
        /// consumers must use that exact key.
        /// </summary>
        private string _name;
        [DataMember]
        public string AritcleName
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _type;
        [DataMember]
        public string ArticleType
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _code;
        [DataMember]
        public string StockCode
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Decimal, unlike the int PigCount, so fractional quantities fit. ArticleSummary and
        /// AloneCost are stored values, not derived from UseCount and ArticleUnitPrice.
        /// </summary>
        private decimal _usecount;
        [DataMember]
        public decimal UseCount
        {
            get { return _usecount; }
            set { _usecount = value; }
        }

        private string _unit;
        [DataMember]
        public string ArticleUnit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        private decimal _unitprice;
        [DataMember]
        public decimal ArticleUnitPrice
        {
            get { return _unitprice; }
            set { _unitprice = value; }
        }

        private decimal _articlesummary;
        [DataMember]
        public decimal ArticleSummary
        {
            get { return _articlesummary; }
            set { _articlesummary = value; }
        }

        private decimal _alonecost;
        [DataMember]
        public decimal AloneCost
        {
            get { return _alonecost; }
            set { _alonecost = value; }
        }

        #endregion - 属性 -
    }
}
