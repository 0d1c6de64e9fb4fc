/*
 * Carries one line of stock usage for data contract serialization: a time, a type and sty, a pig
 * count, item details, a quantity, a unit price and two amounts. Each property only reads or
 * writes its backing field.
 */
using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    [DataContract]
    public class PigStyCostDetail
    {
        int stockID;
        /// <summary>
        /// UseTime defaults to DateTime.MinValue when it is absent after deserialization.
        /// </summary>
        DateTime useTime;
        string useType;
        string useSty;
        int pigCount;
        string aritcleName;
        string articleType;
        string stockCode;
        /// <summary>
        /// UseCount is decimal, so fractional quantities such as 2.5 are allowed.
        /// </summary>
        decimal useCount;
        string articleUnit;
        decimal articleUnitPrice;
        /// <summary>
        /// ArticleSummary is stored, not computed. For example, UseCount 2.5 and ArticleUnitPrice 4
        /// do not set it to 10 here.
        /// </summary>
        decimal articleSummary;
        /// <summary>
        /// AloneCost is likewise an independent stored value.
        /// </summary>
        decimal aloneCost;

        [DataMember]
        public int StockID
        {
            get { return this.stockID; }
            set { this.stockID = value; }
        }
        [DataMember]
        public DateTime UseTime
        {
            get { return this.useTime; }
            set { this.useTime = value; }
        }
        [DataMember]
        public string UseType
        {
            get { return this.useType; }
            set { this.useType = value; }
        }
        [DataMember]
        public string UseSty
        {
            get { return this.useSty; }
            set { this.useSty = value; }
        }
        [DataMember]
        public int PigCount
        {
            get { return this.pigCount; }
            set { this.pigCount = value; }
        }
        [DataMember]
        public string AritcleName
        {
            get { return this.aritcleName; }
            set { this.aritcleName = value; }
        }
        [DataMember]
        public string ArticleType
        {
            get { return this.articleType; }
            set { this.articleType = value; }
        }
        [DataMember]
        public string StockCode
        {
            get { return this.stockCode; }
            set { this.stockCode = value; }
        }
        [DataMember]
        public decimal UseCount
        {
            get { return this.useCount; }
            set { this.useCount = value; }
        }
        [DataMember]
        public string ArticleUnit
        {
            get { return this.articleUnit; }
            set { this.articleUnit = value; }
        }
        [DataMember]
        public decimal ArticleUnitPrice
        {
            get { return this.articleUnitPrice; }
            set { this.articleUnitPrice = value; }
        }
        [DataMember]
        public decimal ArticleSummary
        {
            get { return this.articleSummary; }
            set { this.articleSummary = value; }
        }
        /// <summary>
        /// The serialized name is the property name AloneCost, not the field name.
        /// </summary>
        [DataMember]
        public decimal AloneCost
        {
            get { return this.aloneCost; }
            set { this.aloneCost = value; }
        }
    }
}
