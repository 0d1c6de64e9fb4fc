/*
 * Pairs a staff role, held as a string, with an authority entry, held as an int, in one mutable
 * record. The properties are direct get/set accessors with no validation.
 */
using System;

public class StaffRoleAuthority
{
        private int _ID;
        private int _USERID;
        private DateTime _INSERT_TIME;
        private string _NNJYDCODD_STAFF_ROLE;
        /// <summary>
        /// This field holds an int, not text, and defaults to 0 when unset. The class does not
        /// check that a matching authority record exists.
        /// </summary>
        private int _NNJYDID_STAFF_AUTHORITY_AUTHORITYNAME;
    
        /// <summary>
        /// 主键编号
        /// </summary>
        public int ID
        {
                get { return _ID; }
                set { _ID = value; }
    }
        /// <summary>
        /// 所属员工
        /// </summary>
        public int UserID
        {
                get { return _USERID; }
                set { _USERID = value; }
    }
        /// <summary>
        /// 插入时间
        /// </summary>
        public DateTime InsertTime
        {
                get { return _INSERT_TIME; }
                set { _INSERT_TIME = value; }
    }
        /// <summary>
        /// 员工角色
        /// </summary>
        public string DraneraCodd_StaffRole
        {
                get { return _NNJYDCODD_STAFF_ROLE; }
                set { _NNJYDCODD_STAFF_ROLE = value; }
    }
        /// <summary>
        /// 权限名称
        /// </summary>
        public int DraneraID_StaffAuthority_AuthorityName
        {
                get { return _NNJYDID_STAFF_AUTHORITY_AUTHORITYNAME; }
                set { _NNJYDID_STAFF_AUTHORITY_AUTHORITYNAME = value; }
    }
}
