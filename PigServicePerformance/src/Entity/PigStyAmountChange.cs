/*
 * Carries a flat record for data contract serialization, paired as a before side (StyID,
 * PigTypeID, BeforeChangeCount, UnitCost) and a Change-prefixed side (ChangeStyID,
 * ChangePigTypeID, ChangeCount, ChangeUnitCost), plus a change type and a time. Each property only
 * reads or writes its own field, so nothing is computed or checked.
 */
using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// Only members marked DataMember are serialized, and the contract uses the public property
    /// names, so renaming a property changes the serialized form.
    /// </summary>
    [DataContract]
    public class PigStyAmountChange
    {
        /// <summary>
        /// Deserialization runs no constructor or field initializer, so members that are absent
        /// keep their type defaults: 0 for numbers, null for strings and DateTime.MinValue for
        /// ChangeTime.
        /// </summary>
        int id;
        string corpID;
        int deptID;
        int styID;
        /// <summary>
        /// StyName is stored next to StyID and is not looked up from it, so the two can disagree if
        /// they are set separately.
        /// </summary>
        string styName;
        int pigTypeID;
        string pigTypeName;
        /// <summary>
        /// BeforeChangeCount and ChangeCount are separate stored values; no after-change total is
        /// derived from them here.
        /// </summary>
        int beforeChangeCount;
        decimal unitCost;
        DateTime changeTime;
        /// <summary>
        /// AddOrSub is an unchecked string that stays null if it is never set.
        /// </summary>
        string addOrSub;
        int changeStyID;
        string changeStyName;
        int changePigTypeID;
        string changePigTypeName;
        int changeTypeID;
        string changeTypeName;
        int changeCount;
        decimal changeUnitCost;

        [DataMember]
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }
        [DataMember]
        public string CorpID
        {
            get { return this.corpID; }
            set { this.corpID = value; }
        }
        [DataMember]
        public int DeptID
        {
            get { return this.deptID; }
            set { this.deptID = value; }
        }
        [DataMember]
        public int StyID
        {
            get { return this.styID; }
            set { this.styID = value; }
        }
        [DataMember]
        public string StyName
        {
            get { return this.styName; }
            set { this.styName = value; }
        }
        [DataMember]
        public int PigTypeID
        {
            get { return this.pigTypeID; }
            set { this.pigTypeID = value; }
        }
        [DataMember]
        public string PigTypeName
        {
            get { return this.pigTypeName; }
            set { this.pigTypeName = value; }
        }
        [DataMember]
        public int BeforeChangeCount
        {
            get { return this.beforeChangeCount; }
            set { this.beforeChangeCount = value; }
        }
        [DataMember]
        public decimal UnitCost
        {
            get { return this.unitCost; }
            set { this.unitCost = value; }
        }
        [DataMember]
        public DateTime ChangeTime
        {
            get { return this.changeTime; }
            set { this.changeTime = value; }
        }
        [DataMember]
        public string AddOrSub
        {
            get { return this.addOrSub; }
            set { this.addOrSub = value; }
        }
        [DataMember]
        public int ChangeStyID
        {
            get { return this.changeStyID; }
            set { this.changeStyID = value; }
        }
        [DataMember]
        public string ChangeStyName
        {
            get { return this.changeStyName; }
            set { this.changeStyName = value; }
        }
        [DataMember]
        public int ChangePigTypeID
        {
            get { return this.changePigTypeID; }
            set { this.changePigTypeID = value; }
        }
        [DataMember]
        public string ChangePigTypeName
        {
            get { return this.changePigTypeName; }
            set { this.changePigTypeName = value; }
        }
        [DataMember]
        public int ChangeTypeID
        {
            get { return this.changeTypeID; }
            set { this.changeTypeID = value; }
        }
        /// <summary>
        /// ChangeTypeName is stored separately from ChangeTypeID; neither one is derived from the
        /// other.
        /// </summary>
        [DataMember]
        public string ChangeTypeName
        {
            get { return this.changeTypeName; }
            set { this.changeTypeName = value; }
        }
        [DataMember]
        public int ChangeCount
        {
            get { return this.changeCount; }
            set { this.changeCount = value; }
        }
        /// <summary>
        /// ChangeUnitCost is kept apart from UnitCost, and the class neither compares nor combines
        /// the two.
        /// </summary>
        [DataMember]
        public decimal ChangeUnitCost
        {
            get { return this.changeUnitCost; }
            set { this.changeUnitCost = value; }
        }
    }
}
