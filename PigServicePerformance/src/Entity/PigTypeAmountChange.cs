/*
 * Records one change in head count for a pig type within a department: the amount before, the
 * amount changed, a direction flag AddOrSub, a change type and a ChangePigTypeID, stamped with
 * ChangeTime. All nine members are int or DateTime [DataMember] properties over private fields.
 * The record therefore refers to departments and types only by ID and never nests their objects.
 */
using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// 猪只存栏变化实体类
    /// Name:PigTypeAmountChange
    /// </summary>
    [DataContract]
    public class PigTypeAmountChange
    {
        #region - 属性 -

        private int _id;
        [DataMember]
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _deptid;
        [DataMember]
        public int DeptID
        {
            get { return _deptid; }
            set { _deptid = value; }
        }

        private int _pigtypeid;
        [DataMember]
        public int PigTypeID
        {
            get { return _pigtypeid; }
            set { _pigtypeid = value; }
        }

        private DateTime _changetime;
        [DataMember]
        public DateTime ChangeTime
        {
            get { return _changetime; }
            set { _changetime = value; }
        }

        private int _changetypeid;
        [DataMember]
        public int ChangeTypeID
        {
            get { return _changetypeid; }
            set { _changetypeid = value; }
        }

        /// <summary>
        /// AddOrSub is a plain int. This class neither restricts its values nor applies it to
        /// BeforeChangeAmount, so the after amount is not stored here.
        /// </summary>
        private int _addorsub;
        [DataMember]
        public int AddOrSub
        {
            get { return _addorsub; }
            set { _addorsub = value; }
        }

        private int _beforeamount;
        [DataMember]
        public int BeforeChangeAmount
        {
            get { return _beforeamount; }
            set { _beforeamount = value; }
        }

        private int _changeamount;
        [DataMember]
        public int ChangeAmount
        {
            get { return _changeamount; }
            set { _changeamount = value; }
        }

        private int _changepigtypeid;
        [DataMember]
        public int ChangePigTypeID
        {
            get { return _changepigtypeid; }
            set { _changepigtypeid = value; }
        }
        #endregion - 属性 -
    }
}
