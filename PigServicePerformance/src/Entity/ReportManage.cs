/*
 * Carries a flat record for data contract serialization: a department, a name, a code, a type, a
 * Sql text, and integer Dist, Sort and State values. It has no logic beyond plain property access.
 */
using System;
using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    [DataContract]
    public class ReportManage
    {
        int id;
        int deptID;
        string name;
        string code;
        string type;
        /// <summary>
        /// Sql is only stored as a string; nothing in this class parses or runs it.
        /// </summary>
        string sql;
        int dist;
        string remark;
        /// <summary>
        /// Sort and State are plain ints with no range check, and they arrive as 0 when absent.
        /// </summary>
        int sort;
        int state;

        /// <summary>
        /// Only the DataMember-marked properties are serialized, under their property names.
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }
        [DataMember]
        public int DeptID
        {
            get { return this.deptID; }
            set { this.deptID = value; }
        }
        [DataMember]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        [DataMember]
        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }
        [DataMember]
        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }
        [DataMember]
        public string Sql
        {
            get { return this.sql; }
            set { this.sql = value; }
        }
        [DataMember]
        public int Dist
        {
            get { return this.dist; }
            set { this.dist = value; }
        }
        [DataMember]
        public string Remark
        {
            get { return this.remark; }
            set { this.remark = value; }
        }
        [DataMember]
        public int Sort
        {
            get { return this.sort; }
            set { this.sort = value; }
        }
        [DataMember]
        public int State
        {
            get { return this.state; }
            set { this.state = value; }
        }
    }
}
