/*
 * Carries one row of per-animal cost figures as a data contract: an integer ID, ear and sty
 * strings, a day count, five separate decimal cost amounts and a status string. Every property is
 * a plain pass-through over its private field, so the class holds no logic. DataContractSerializer
 * writes and reads each marked property under its property name, and needs both accessors for
 * that.
 */
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    [DataContract]
    public class BreederCost
    {
        private int breederID;
        [DataMember]
        public int BreederID
        {
            get { return breederID; }
            set { breederID = value; }
        }

        private string earNumber;
        [DataMember]
        public string EarNumber
        {
            get { return earNumber; }
            set { earNumber = value; }
        }

        private int incomeDay;
        [DataMember]
        public int IncomeDay
        {
            get { return incomeDay; }
            set { incomeDay = value; }
        }

        private string pigStyNumber;
        [DataMember]
        public string PigStyNumber
        {
            get { return pigStyNumber; }
            set { pigStyNumber = value; }
        }    
        
        /// <summary>
        /// The five cost properties are kept apart and no total is computed here; any sum across
        /// them is formed by the caller.
        /// </summary>
        private decimal feedCost;
        [DataMember]
        public decimal FeedCost
        {
            get { return feedCost; }
            set { feedCost = value; }
        }

        private decimal vaccineCost;
        [DataMember]
        public decimal VaccineCost
        {
            get { return vaccineCost; }
            set { vaccineCost = value; }
        }

        private decimal consumableCost;
        [DataMember]
        public decimal ConsumableCost
        {
            get { return consumableCost; }
            set { consumableCost = value; }
        }

        private decimal materialCost;
        [DataMember]
        public decimal MaterialCost
        {
            get { return materialCost; }
            set { materialCost = value; }
        }

        private decimal otherCost;
        [DataMember]
        public decimal OtherCost
        {
            get { return otherCost; }
            set { otherCost = value; }
        }
        
        /// <summary>
        /// Status is a free string with no checked set of values, and it stays null when it is not
        /// set or is absent from the serialized input.
        /// </summary>
        private string status;
        [DataMember]
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
