/*
 * Holds one company record in memory as nine private fields, each exposed through a get/set
 * property that stores and returns the value unchanged. Nothing is validated or derived here, so
 * any rules about required or well-formed values must be enforced by whatever fills or saves the
 * object. A new instance starts with zero IDs, DateTime.MinValue for InsertTime and null for every
 * string.
 */
using System;

namespace PigFarm2
{
    public class Company 
    {
        /// <summary>
        /// Only the property below reads or writes this field; a new instance holds 0 until ID is
        /// assigned.
        /// </summary>
        private int _id;
        private int _userid;
        /// <summary>
        /// Holds DateTime.MinValue until set, since DateTime is a value type and nothing here
        /// initialises it.
        /// </summary>
        private DateTime _inserttime;
        /// <summary>
        /// This and the other string fields start as null rather than empty text, so readers must
        /// handle null for any property never assigned.
        /// </summary>
        private string _corpid;
        private string _companyname;
        private string _address;
        private string _contactor;
        private string _tel;
        private string _mobiletel;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                // The setter accepts any int, including zero and negatives.
                _id = value;
            }
        }

        /// <summary>
        /// UserID
        /// </summary>
        public int UserID
        {
            get
            {
                return _userid;
            }
            set
            {
                _userid = value;
            }
        }

        /// <summary>
        /// InsertTime
        /// </summary>
        public DateTime InsertTime
        {
            get
            {
                return _inserttime;
            }
            set
            {
                _inserttime = value;
            }
        }

        /// <summary>
        /// CorpID
        /// </summary>
        public string CorpID
        {
            get
            {
                return _corpid;
            }
            set
            {
                _corpid = value;
            }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName
        {
            get
            {
                return _companyname;
            }
            set
            {
                _companyname = value;
            }
        }

        /// <summary>
        /// 公司地址
        /// </summary>
        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Contactor
        {
            get
            {
                return _contactor;
            }
            set
            {
                _contactor = value;
            }
        }

        /// <summary>
        /// 固话
        /// </summary>
        public string Tel
        {
            get
            {
                return _tel;
            }
            set
            {
                _tel = value;
            }
        }

        /// <summary>
        /// 手机
        /// </summary>
        public string MobileTel
        {
            get
            {
                return _mobiletel;
            }
            set
            {
                _mobiletel = value;
            }
        }
    }
}
