/*
 * A plain data holder for one change record, where each property reads and writes its own private
 * field with no checks. ChangeTime is a non-nullable DateTime here, so a missing change date reads
 * as DateTime.MinValue rather than null. Unset ints read 0 and strings null.
 */
using System;

namespace PigFarm2
{
    public class Change
    {
        /// <summary>
        /// The empty constructor leaves every field at its default, so callers must fill the
        /// properties they need.
        /// </summary>
        public Change()
        {
        }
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
        /// Because this DateTime cannot be null, "no date" and DateTime.MinValue cannot be told
        /// apart.
        /// </summary>
        private DateTime _ChangeTime;
        public DateTime ChangeTime
        {
            get { return _ChangeTime; }
            set { _ChangeTime = value; }
        }
        private int _PigStyID;
        public int PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
        }
        private int _ChangeTypeID;
        public int ChangeTypeID
        {
            get { return _ChangeTypeID; }
            set { _ChangeTypeID = value; }
        }
        private string _ChangeReason;
        public string ChangeReason
        {
            get { return _ChangeReason; }
            set { _ChangeReason = value; }
        }
        private string _EarNumber;
        public string EarNumber
        {
            get { return _EarNumber; }
            set { _EarNumber = value; }
        }
        /// <summary>
        /// Amount counts heads as an int, while Weight and Price below are decimal.
        /// </summary>
        private int _Amount;
        public int Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        private int _PigDays;
        public int PigDays
        {
            get { return _PigDays; }
            set { _PigDays = value; }
        }
        private int _Defects;
        public int Defects
        {
            get { return _Defects; }
            set { _Defects = value; }
        }
        private decimal _Weight;
        public decimal Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }
        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        /// <summary>
        /// Holds an int key, not the company name text that the member's name ends with.
        /// </summary>
        private int _DraneraID_Company_CompanyName;
        public int DraneraID_Company_CompanyName
        {
            get { return _DraneraID_Company_CompanyName; }
            set { _DraneraID_Company_CompanyName = value; }
        }
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
    }
}
