/*
 * Holds one pig sickness record as plain mutable properties, each reading and writing its own
 * private field with no validation. Nulls, empty strings and negative counts are all stored
 * unchanged.
 */
using System;

namespace PigFarm2
{
    /// <summary>
    /// 猪发病实体类
    /// </summary>
    public class Sick
    {
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _UserID;
        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private DateTime _InsertTime;
        public DateTime InsertTime
        {
            get { return _InsertTime; }
            set { _InsertTime = value; }
        }

        private string _CorpID;
        public string CorpID
        {
            get { return _CorpID; }
            set { _CorpID = value; }
        }

        private int _DeptID;
        public int DeptID
        {
            get { return _DeptID; }
            set { _DeptID = value; }
        }

        /// <summary>
        /// Unlike InsertTime, this is nullable, so the onset time may be absent and callers must
        /// check HasValue before reading it.
        /// </summary>
        private DateTime? _SickTime;
        public DateTime? SickTime
        {
            get { return _SickTime; }
            set { _SickTime = value; }
        }

        private int _PigStyID;
        public int PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }

        private string _DraneraCodu_SickName;
        public string DraneraCodu_SickName
        {
            get { return _DraneraCodu_SickName; }
            set { _DraneraCodu_SickName = value; }
        }

        private string _SowEarNumber;
        public string SowEarNumber
        {
            get { return _SowEarNumber; }
            set { _SowEarNumber = value; }
        }

        private string _EarNumber;
        public string EarNumber
        {
            get { return _EarNumber; }
            set { _EarNumber = value; }
        }

        /// <summary>
        /// Amount and BirthDays are plain ints that default to 0 on a new instance, so a stored 0
        /// cannot be told apart from a value that was never set.
        /// </summary>
        private int _Amount;
        public int Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        private int _BirthDays;
        public int BirthDays
        {
            get { return _BirthDays; }
            set { _BirthDays = value; }
        }

        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
    }
}
