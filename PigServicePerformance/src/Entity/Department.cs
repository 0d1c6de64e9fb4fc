/*
 * Carries one department record as a serializable data contract: each of the eight properties is a
 * plain get/set over its own private field and is tagged [DataMember], so the serializer reads and
 * writes the properties, not the fields. No setter checks or converts its value, so ints stay 0
 * and strings stay null until assigned.
 */
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// 部门实体类
    /// Name:Department
    /// </summary>
    [DataContract]
    public class Department
    {
        #region - 属性 -

        private int _id;
        [DataMember]
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _parentid;
        [DataMember]
        public int ParentID
        {
            get { return _parentid; }
            set { _parentid = value; }
        }

        private string _deptname;
        [DataMember]
        public string DeptName
        {
            get { return _deptname; }
            set { _deptname = value; }
        }

        /// <summary>
        /// Held as a string, unlike the bool IsFarm on PigFarm. The serialized member name is the
        /// property name DraneraCodd_IsFarm, so renaming the property changes the contract.
        /// </summary>
        private string _isfarm;
        [DataMember]
        public string DraneraCodd_IsFarm
        {
            get { return _isfarm; }
            set { _isfarm = value; }
        }

        private int _layer;
        [DataMember]
        public int Layer
        {
            get { return _layer; }
            set { _layer = value; }
        }

        private int _orders;
        [DataMember]
        public int Orders
        {
            get { return _orders; }
            set { _orders = value; }
        }

        private string _corpid;
        [DataMember]
        public string CorpID
        {
            get { return _corpid; }
            set { _corpid = value; }
        }

        private int _maxsows;
        [DataMember]
        public int MaxSows
        {
            get { return _maxsows; }
            set { _maxsows = value; }
        }
        #endregion - 属性 -
    }
}
