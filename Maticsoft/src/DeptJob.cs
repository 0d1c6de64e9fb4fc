/*
 * Records one job position inside a department, linked by DeptID as an int and by CorpID as a
 * string. The setters store values unchanged, and nothing checks that the department and the
 * company agree.
 */
using System;

public class DeptJob
{
        private int _ID;
        private int _USERID;
        private DateTime _INSERT_TIME;
        private int _DEPTID;
        private string _JOB_NAME;
        /// <summary>
        /// DeptRoles is held as a single string. This class does not split, parse or validate it.
        /// </summary>
        private string _DEPT_ROLES;
        /// <summary>
        /// JobClass is an int that defaults to 0. The meaning of each value is not defined in this
        /// class.
        /// </summary>
        private int _JOB_CLASS;
        /// <summary>
        /// CorpID is a string while DeptID is an int, so code that matches records must compare
        /// each one with the right type.
        /// </summary>
        private string _CORPID;
    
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
        /// 所属部门
        /// </summary>
        public int DeptID
        {
                get { return _DEPTID; }
                set { _DEPTID = value; }
    }
        /// <summary>
        /// 岗位名称
        /// </summary>
        public string JobName
        {
                get { return _JOB_NAME; }
                set { _JOB_NAME = value; }
    }
        /// <summary>
        /// 所属角色
        /// </summary>
        public string DeptRoles
        {
                get { return _DEPT_ROLES; }
                set { _DEPT_ROLES = value; }
    }
        /// <summary>
        /// 岗位类型
        /// </summary>
        public int JobClass
        {
                get { return _JOB_CLASS; }
                set { _JOB_CLASS = value; }
    }
        /// <summary>
        /// 所属公司
        /// </summary>
        public string CorpID
        {
                get { return _CORPID; }
                set { _CORPID = value; }
    }
}
