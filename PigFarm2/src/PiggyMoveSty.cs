/*
 * Holds one pig move record as plain mutable properties, each reading and writing its own private
 * field with no checks, so null strings and negative counts are stored exactly as given.
 */
using System;

namespace PigFarm2
{
    /// <summary>
    /// 猪倒列实体类
    /// </summary>
    public class PiggyMoveSty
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
        /// Unlike InsertTime, the move time is nullable, so a record can exist without one, and
        /// readers must check HasValue before using it.
        /// </summary>
        private DateTime? _MoveTime;
        public DateTime? MoveTime
        {
            get { return _MoveTime; }
            set { _MoveTime = value; }
        }

        private int _PigStyID;
        public int PigStyID
        {
            get { return _PigStyID; }
            set { _PigStyID = value; }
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
        /// Paired with PigStyID by name. Both are plain ints with no check that they differ or are
        /// nonzero, and a new instance holds 0 in each.
        /// </summary>
        private int _IntoPigStyID;
        public int IntoPigStyID
        {
            get { return _IntoPigStyID; }
            set { _IntoPigStyID = value; }
        }

        private string _IntoSowEarNumber;
        public string IntoSowEarNumber
        {
            get { return _IntoSowEarNumber; }
            set { _IntoSowEarNumber = value; }
        }

        private int _Amount;
        public int Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        /// <summary>
        /// Weight is a decimal rather than an int like Amount, so fractional weights keep their
        /// exact value. When unset it reads 0.
        /// </summary>
        private decimal _Weight;
        public decimal Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }

        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
    }
}
