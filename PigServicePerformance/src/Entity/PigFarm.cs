/*
 * Carries a farm's ID, name, CorpID and a bool IsFarm as a serializable contract, each a plain
 * property over its own field.
 */
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// 猪场实体类
    /// Name:PigFarm
    /// </summary>
    [DataContract]
    public class PigFarm
    {
        #region - 属性 -

        private int _id;
        [DataMember]
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The field is _name, but the serialized member is DeptName, the property name, which
        /// matches the DeptName on Department.
        /// </summary>
        private string _name;
        [DataMember]
        public string DeptName
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _corpid;
        [DataMember]
        public string CorpID
        {
            get { return _corpid; }
            set { _corpid = value; }
        }

        private bool _isfarm;
        [DataMember]
        public bool IsFarm
        {
            get { return _isfarm; }
            set { _isfarm = value; }
        }
        #endregion - 属性 -
    }
}
