/*
 * Describes one move of pigs between groups and sties for a cost listing. It is a data contract of
 * a move ID, time and type, source and target group and sty names, a head count, a unit cost and a
 * summary amount. Every property is a direct get and set over its field.
 */
using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    [DataContract]
    public class PigGroupMoveCostDetail
    {
        private int moveID;
        [DataMember]
        public int MoveID
        {
            get { return moveID; }
            set { moveID = value; }
        }

        private DateTime moveTime;
        [DataMember]
        public DateTime MoveTime
        {
            get { return moveTime; }
            set { moveTime = value; }
        }

        private string moveType;
        [DataMember]
        public string MoveType
        {
            get { return moveType; }
            set { moveType = value; }
        }

        /// <summary>
        /// Source and target group and sty are carried as strings, so this row keeps only text and
        /// not the numeric IDs that GroupMoveSty holds.
        /// </summary>
        private string outGroup;
        [DataMember]
        public string OutGroup
        {
            get { return outGroup; }
            set { outGroup = value; }
        }

        private string outSty;
        [DataMember]
        public string OutSty
        {
            get { return outSty; }
            set { outSty = value; }
        }

        private string inGroup;
        [DataMember]
        public string InGroup
        {
            get { return inGroup; }
            set { inGroup = value; }
        }
 
        private string inSty;
        [DataMember]
        public string InSty
        {
            get { return inSty; }
            set { inSty = value; }
        }

        private int moveCount;
        [DataMember]
        public int MoveCount
        {
            get { return moveCount; }
            set { moveCount = value; }
        }

        private decimal moveUnitCost;
        [DataMember]
        public decimal MoveUnitCost
        {
            get { return moveUnitCost; }
            set { moveUnitCost = value; }
        }

        /// <summary>
        /// MoveSummary is stored, not derived from MoveCount times MoveUnitCost, and nothing here
        /// keeps the three in agreement.
        /// </summary>
        private decimal moveSummary;
        [DataMember]
        public decimal MoveSummary
        {
            get { return moveSummary; }
            set { moveSummary = value; }
        }
    }
}
