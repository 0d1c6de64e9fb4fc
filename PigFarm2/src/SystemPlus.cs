/*
 * Holds the logged-in session: company and department IDs, the operator's identity, and lookup
 * tables such as Authority. The forms shown take one instance in their constructors and pass
 * CorpID and DeptID to each service call. frmPigSale filters Authority by URL to decide whether an
 * action is allowed. Every property is a plain get/set with no checks or loading, so each value is
 * whatever a caller last assigned.
 */
using System.Windows.Forms;
using System.Data;

using PigFarm2.SRCorpPigFmParameter;

namespace PigFarm2
{
    public class SystemPlus
    {
        private string _CorpID;
        private string _CorpName;
        /// <summary>
        /// An int, while CorpID is a string; the two are always passed together to the services
        /// shown.
        /// </summary>
        private int _DeptID;
        private string _DeptName;
        private int _StaffID;//当前操作者的员工ID
        private string _RealName;
        private string _LoginName;
        private DataTable _Farms;
        /// <summary>
        /// Permission rows; frmPigSale runs Select(" URL = '...'") on this table and treats an
        /// empty result as no permission.
        /// </summary>
        private DataTable _Authority;
        private DataTable _PigTypeTable;
        private DataTable _ChangeTypeTable;
        private DataTable _CorpParameters;
        private string _ADPicUrl;
        private string _AdUrl;
        private string _Password;

        /// <summary>
        /// Fields stay null or 0 until the caller assigns them after construction.
        /// </summary>
        public SystemPlus()
        {

        }

        public string CorpID
        {
            get { return _CorpID; }
            set { _CorpID = value; }
        }

        public int DeptID
        {
            get { return _DeptID; }
            set { _DeptID = value; }
        }

        public string CorpName
        {
            get { return _CorpName; }
            set { _CorpName = value; }
        }

        public string DeptName
        {
            get { return _DeptName; }
            set { _DeptName = value; }
        }

        public int StaffID
        {
            get { return _StaffID; }
            set { _StaffID = value; }
        }

        public string LoginName
        {
            get { return _LoginName; }
            set { _LoginName = value; }
        }

        public string RealName
        {
            get { return _RealName; }
            set { _RealName = value; }
        }

        public DataTable Farms
        {
            get { return _Farms; }
            set { _Farms = value; }
        }

        public DataTable Authority
        {
            get { return _Authority; }
            set { _Authority = value; }
        }

        public DataTable PigTypeTable
        {
            get { return _PigTypeTable; }
            set { _PigTypeTable = value; }
        }

        public DataTable ChangeTypeTable
        {
            get { return _ChangeTypeTable; }
            set { _ChangeTypeTable = value; }
        }

        public DataTable CorpParameters
        {
            get { return _CorpParameters; }
            set { _CorpParameters = value; }
        }

        public string ADPicUrl
        {
            get { return _ADPicUrl; }
            set { _ADPicUrl = value; }
        }

        public string AdUrl
        {
            get { return _AdUrl; }
            set { _AdUrl = value; }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
    }
}
