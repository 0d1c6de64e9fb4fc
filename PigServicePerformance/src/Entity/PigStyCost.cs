/*
 * Carries one row of per-sty figures for data contract serialization: integer amounts, an average,
 * an increase in weight, several cost categories, a total and per-unit costs. Every property is a
 * plain get/set over its own field, so no figure here is derived from another.
 */
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    [DataContract]
    public class PigStyCost
    {
        int styID;
        string styNumber;
        int beginAmount;
        int endAmount;
        /// <summary>
        /// TotalAmount is stored as given and is not computed from BeginAmount and EndAmount.
        /// </summary>
        int totalAmount;
        /// <summary>
        /// AverageAmount is decimal while the other amounts are int, so it can hold a fractional
        /// value such as 12.5.
        /// </summary>
        decimal averageAmount;
        decimal increaseWeight;
        decimal feedCost;
        decimal pharmicCost;
        decimal vaccineCost;
        decimal consumableCost;
        decimal materialCost;
        decimal otherCost;
        /// <summary>
        /// TotalCost is not summed from FeedCost through OtherCost. If a caller changes one
        /// category, TotalCost keeps its old value.
        /// </summary>
        decimal totalCost;
        /// <summary>
        /// PigDayCost and KgCost are also stored as given. No division by a count or by
        /// IncreaseWeight happens in this class, so a zero weight raises nothing here.
        /// </summary>
        decimal pigDayCost;
        decimal kgCost;

        /// <summary>
        /// DataMember takes its name from the property, so renaming StyID or any other property
        /// changes the serialized contract.
        /// </summary>
        [DataMember]
        public int StyID
        {
            get { return this.styID; }
            set { this.styID = value; }
        }
        [DataMember]
        public string StyNumber
        {
            get { return this.styNumber; }
            set { this.styNumber = value; }
        }
        [DataMember]
        public int BeginAmount
        {
            get { return this.beginAmount; }
            set { this.beginAmount = value; }
        }
        [DataMember]
        public int EndAmount
        {
            get { return this.endAmount; }
            set { this.endAmount = value; }
        }
        [DataMember]
        public int TotalAmount
        {
            get { return this.totalAmount; }
            set { this.totalAmount = value; }
        }
        [DataMember]
        public decimal AverageAmount
        {
            get { return this.averageAmount; }
            set { this.averageAmount = value; }
        }
        [DataMember]
        public decimal IncreaseWeight
        {
            get { return this.increaseWeight; }
            set { this.increaseWeight = value; }
        }
        [DataMember]
        public decimal FeedCost
        {
            get { return this.feedCost; }
            set { this.feedCost = value; }
        }
        [DataMember]
        public decimal PharmicCost
        {
            get { return this.pharmicCost; }
            set { this.pharmicCost = value; }
        }
        [DataMember]
        public decimal VaccineCost
        {
            get { return this.vaccineCost; }
            set { this.vaccineCost = value; }
        }
        [DataMember]
        public decimal ConsumableCost
        {
            get { return this.consumableCost; }
            set { this.consumableCost = value; }
        }
        [DataMember]
        public decimal MaterialCost
        {
            get { return this.materialCost; }
            set { this.materialCost = value; }
        }
        [DataMember]
        public decimal OtherCost
        {
            get { return this.otherCost; }
            set { this.otherCost = value; }
        }
        [DataMember]
        public decimal TotalCost
        {
            get { return this.totalCost; }
            set { this.totalCost = value; }
        }
        [DataMember]
        public decimal PigDayCost
        {
            get { return this.pigDayCost; }
            set { this.pigDayCost = value; }
        }
        [DataMember]
        public decimal KgCost
        {
            get { return this.kgCost; }
            set { this.kgCost = value; }
        }
    }
}
