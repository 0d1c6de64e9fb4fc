/*
 * A flat, serializable row describing one count change of a pig group for a cost listing: an ID, a
 * time, the type and sty as text, a head count, a unit cost and a summary amount.
 */
using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    [DataContract]
    public class PigGroupChangeCostDetail
    {
        private int changeID;
        [DataMember]
        public int ChangeID
        {
            get { return changeID; }
            set { changeID = value; }
        }

        private DateTime changeTime;
        [DataMember]
        public DateTime ChangeTime
        {
            get { return changeTime; }
            set { changeTime = value; }
        }

        /// <summary>
        /// ChangeType and ChangeSty are plain strings, unlike the separate ID and name fields that
        /// GroupCountChange carries for its change type.
        /// </summary>
        private string changeType;
        [DataMember]
        public string ChangeType
        {
            get { return changeType; }
            set { changeType = value; }
        }

        private int changeCount;
        [DataMember]
        public int ChangeCount
        {
            get { return changeCount; }
            set { changeCount = value; }
        } 

        private string changeSty;
        [DataMember]
        public string ChangeSty
        {
            get { return changeSty; }
            set { changeSty = value; }
        }

        private decimal changeUnitCost;
        [DataMember]
        public decimal ChangeUnitCost
        {
            get { return changeUnitCost; }
            set { changeUnitCost = value; }
        }

        /// <summary>
        /// ChangeSummary is stored as given, not computed from ChangeCount and ChangeUnitCost. For
        /// 4 head at 12.5, the object holds 50 only if the producer set it.
        /// </summary>
        private decimal changeSummary;
        [DataMember]
        public decimal ChangeSummary
        {
            get { return changeSummary; }
            set { changeSummary = value; }
        }
    }
}
