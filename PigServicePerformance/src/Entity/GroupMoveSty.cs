/*
 * Holds one in-stock span of a group in a sty as a data contract. It records where the group is
 * (corp, dept, group, sty), when the span started and ended, the pig type, opening and closing
 * counts and costs, and the sty and pig type it moved to. It also carries IDs and type codes for
 * what created the row and what deleted it. Like the other entities it is a plain property bag
 * with no validation, and the String and Decimal spellings are the same CLR types as string and
 * decimal.
 */
using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// 小组在存变动表
    /// </summary>
    [DataContract]
    public class GroupMoveSty
    {
        private String corpID;
        [DataMember]
        public String CorpID
        {
            get { return corpID; }
            set { corpID = value; }
        }

        private int deptID;
        [DataMember]
        public int DeptID
        {
            get { return deptID; }
            set { deptID = value; }
        }

        private int groupID;
        [DataMember]
        public int GroupID
        {
            get { return groupID; }
            set { groupID = value; }
        }

        private String groupName;
        [DataMember]
        public String GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        private int styID;
        [DataMember]
        public int StyID
        {
            get { return styID; }
            set { styID = value; }
        }

        private String styName;
        [DataMember]
        public String StyName
        {
            get { return styName; }
            set { styName = value; }
        }

        /// <summary>
        /// InTime and OutTime are nullable, so a missing time serializes as a nil element and comes
        /// back as null instead of default(DateTime); check HasValue before using either.
        /// </summary>
        private DateTime? inTime;
        [DataMember]
        public DateTime? InTime
        {
            get { return inTime; }
            set { inTime = value; }
        }

        private DateTime? outTime;
        [DataMember]
        public DateTime? OutTime
        {
            get { return outTime; }
            set { outTime = value; }
        }

        private int pigTypeID;
        [DataMember]
        public int PigTypeID
        {
            get { return pigTypeID; }
            set { pigTypeID = value; }
        }

        /// <summary>
        /// Init and End counts and costs are stored independently; the class does not derive
        /// EndCount from InitCount or an average cost from a count.
        /// </summary>
        private int initCount;
        [DataMember]
        public int InitCount
        {
            get { return initCount; }
            set { initCount = value; }
        }

        private Decimal initCost;
        [DataMember]
        public Decimal InitCost
        {
            get { return initCost; }
            set { initCost = value; }
        }

        private int endCount;
        [DataMember]
        public int EndCount
        {
            get { return endCount; }
            set { endCount = value; }
        }

        private Decimal endCost;
        [DataMember]
        public Decimal EndCost
        {
            get { return endCost; }
            set { endCost = value; }
        }

        /// <summary>
        /// MoveStyID and MoveStyPigTypeID are ints, so an absent target reads as 0 rather than
        /// null.
        /// </summary>
        private int moveStyID;
        [DataMember]
        public int MoveStyID
        {
            get { return moveStyID; }
            set { moveStyID = value; }
        }

        private int moveStyPigTypeID;
        [DataMember]
        public int MoveStyPigTypeID
        {
            get { return moveStyPigTypeID; }
            set { moveStyPigTypeID = value; }
        }

        private int pigAmountID;
        [DataMember]
        public int PigAmountID
        {
            get { return pigAmountID; }
            set { pigAmountID = value; }
        }

        /// <summary>
        /// CreateType/CreateID and DeleteType/DeleteID are plain integer pairs. Zero is their
        /// default when unset, and no codes are defined here.
        /// </summary>
        private int createType;
        [DataMember]
        public int CreateType
        {
            get { return createType; }
            set { createType = value; }
        }

        private int createID;
        [DataMember]
        public int CreateID
        {
            get { return createID; }
            set { createID = value; }
        }

        private int deleteType;
        [DataMember]
        public int DeleteType
        {
            get { return deleteType; }
            set { deleteType = value; }
        }

        private int deleteID;
        [DataMember]
        public int DeleteID
        {
            get { return deleteID; }
            set { deleteID = value; }
        }

    }
}
