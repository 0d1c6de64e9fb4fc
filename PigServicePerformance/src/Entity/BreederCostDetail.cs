/*
 * Describes one usage record as a data contract: when and where it happened, how many pigs, which
 * article and stock code, the amount used with its unit and unit price, and two stored decimal
 * results. All members are plain data-contract properties with no checks, so values pass through
 * serialization exactly as they were set.
 */
using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    [DataContract]
    public class BreederCostDetail
    {
        private int stockID;
        [DataMember]
        public int StockID
        {
            get { return stockID; }
            set { stockID = value; }
        }

        /// <summary>
        /// UseTime is non-nullable, so an unset or absent value reads as default(DateTime) rather
        /// than null.
        /// </summary>
        private DateTime useTime;
        [DataMember]
        public DateTime UseTime
        {
            get { return useTime; }
            set { useTime = value; }
        }

        private string useType;
        [DataMember]
        public string UseType
        {
            get { return useType; }
            set { useType = value; }
        }

        private string useSty;
        [DataMember]
        public string UseSty
        {
            get { return useSty; }
            set { useSty = value; }
        }

        private int pigCount;
        [DataMember]
        public int PigCount
        {
            get { return pigCount; }
            set { pigCount = value; }
        }

        /// <summary>
        /// The property name, spelled as it stands, is also the serialized member name, so renaming
        /// it would break peers that read or write this contract.
        /// </summary>
        private string aritcleName;
        [DataMember]
        public string AritcleName
        {
            get { return aritcleName; }
            set { aritcleName = value; }
        }

        private string articleType;
        [DataMember]
        public string ArticleType
        {
            get { return articleType; }
            set { articleType = value; }
        }

        private string stockCode;
        [DataMember]
        public string StockCode
        {
            get { return stockCode; }
            set { stockCode = value; }
        }

        private decimal useCount;
        [DataMember]
        public decimal UseCount
        {
            get { return useCount; }
            set { useCount = value; }
        }

        private string articleUnit;
        [DataMember]
        public string ArticleUnit
        {
            get { return articleUnit; }
            set { articleUnit = value; }
        }

        private decimal articleUnitPrice;
        [DataMember]
        public decimal ArticleUnitPrice
        {
            get { return articleUnitPrice; }
            set { articleUnitPrice = value; }
        }

        /// <summary>
        /// ArticleSummary and AloneCost are stored, not derived: nothing here multiplies UseCount
        /// by ArticleUnitPrice or divides by PigCount, so any relation between them is up to
        /// whoever fills the object.
        /// </summary>
        private decimal articleSummary;
        [DataMember]
        public decimal ArticleSummary
        {
            get { return articleSummary; }
            set { articleSummary = value; }
        }

        private decimal aloneCost;
        [DataMember]
        public decimal AloneCost
        {
            get { return aloneCost; }
            set { aloneCost = value; }
        }
    }
}
