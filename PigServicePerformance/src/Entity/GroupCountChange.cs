/*
 * Records one head-count change for a group and sty as a serializable data contract. Each
 * source-side value (group, sty, pig type, unit cost) has a matching Change-prefixed value for the
 * other side of the change, alongside the count before the change, the changed count, a time and a
 * change type. The class only stores these values. It does not compare the two sides, check
 * AddOrSub, or recompute counts or costs, so consistency between fields rests entirely on the code
 * that fills them.
 */
using System;
using System.Runtime.Serialization;
namespace PigService.Performance.Entity
{
    /// <summary>
    /// 头数变动类
    /// </summary>
    [DataContract]
    public class GroupCountChange
    {
        private int id;
        [DataMember]
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// CorpID is a string while DeptID, GroupID and StyID are ints, so an absent CorpID
        /// deserializes as null but absent int IDs come back as 0.
        /// </summary>
        private string corpID;
        [DataMember]
        public string CorpID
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

        private string groupName;
        [DataMember]
        public string GroupName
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

        private string styName;
        [DataMember]
        public string StyName
        {
            get { return styName; }
            set { styName = value; }
        }

        private int pigTypeID;
        [DataMember]
        public int PigTypeID
        {
            get { return pigTypeID; }
            set { pigTypeID = value; }
        }

        /// <summary>
        /// BeforeChangeCount is not adjusted by ChangeCount here; any after-change count has to be
        /// worked out by the caller from these two values and AddOrSub.
        /// </summary>
        private int beforeChangeCount;
        [DataMember]
        public int BeforeChangeCount
        {
            get { return beforeChangeCount; }
            set { beforeChangeCount = value; }
        }

        private decimal unitCost;
        [DataMember]
        public decimal UnitCost
        {
            get { return unitCost; }
            set { unitCost = value; }
        }

        private DateTime changeTime;
        [DataMember]
        public DateTime ChangeTime
        {
            get { return changeTime; }
            set { changeTime = value; }
        }

        /// <summary>
        /// AddOrSub is a free string with no enforced values, so its spelling must match whatever
        /// the consumer compares it against.
        /// </summary>
        private string addOrSub;
        [DataMember]
        public string AddOrSub
        {
            get { return addOrSub; }
            set { addOrSub = value; }
        }

        private int changeStyID;
        [DataMember]
        public int ChangeStyID
        {
            get { return changeStyID; }
            set { changeStyID = value; }
        }

        private string changeStyName;
        [DataMember]
        public string ChangeStyName
        {
            get { return changeStyName; }
            set { changeStyName = value; }
        }

        private int changeGroupID;
        [DataMember]
        public int ChangeGroupID
        {
            get { return changeGroupID; }
            set { changeGroupID = value; }
        }

        private string changeGroupName;
        [DataMember]
        public string ChangeGroupName
        {
            get { return changeGroupName; }
            set { changeGroupName = value; }
        }

        private int changePigTypeID;
        [DataMember]
        public int ChangePigTypeID
        {
            get { return changePigTypeID; }
            set { changePigTypeID = value; }
        }

        /// <summary>
        /// Both a numeric ChangeTypeID and a ChangeTypeName are carried, and nothing here keeps
        /// them in step.
        /// </summary>
        private int changeTypeID;
        [DataMember]
        public int ChangeTypeID
        {
            get { return changeTypeID; }
            set { changeTypeID = value; }
        }

        private string changeTypeName;
        [DataMember]
        public string ChangeTypeName
        {
            get { return changeTypeName; }
            set { changeTypeName = value; }
        }

        private int changeCount;
        [DataMember]
        public int ChangeCount
        {
            get { return changeCount; }
            set { changeCount = value; }
        }

        /// <summary>
        /// ChangeUnitCost sits beside UnitCost with no total field. A cost for the change, such as
        /// 10 head at 25.5 giving 255, would have to be computed by the caller from ChangeCount.
        /// </summary>
        private decimal changeUnitCost;
        [DataMember]
        public decimal ChangeUnitCost
        {
            get { return changeUnitCost; }
            set { changeUnitCost = value; }
        }

    }
}
