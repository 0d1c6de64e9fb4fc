/*
 * Describes one authority entry: its name, URL, menu class, menu flag, Win/Web flag and sort
 * order. Each is exposed as a direct get/set over a private field, with no checks. The menu and
 * Win/Web flags are strings rather than bool, so any comparison against them depends on the exact
 * stored text.
 */
using System;

public class StaffAuthority
{
        private int _ID;
        private int _USERID;
        private DateTime _INSERT_TIME;
        private string _NNJYDCODD_MENU_CLASS;
        private string _AUTHORITY_NAME;
        /// <summary>
        /// Url is kept exactly as given. It is not parsed or validated as a URI here.
        /// </summary>
        private string _URL;
        /// <summary>
        /// The properties over these fields, such as DraneraCodd_IsMenu, have names that differ
        /// from the field names. A rename must update each accessor pair.
        /// </summary>
        private string _NNJYDCODD_ISMENU;
        private string _NNJYDCODD_WINWEB;
        /// <summary>
        /// Orders is only stored. Sorting entries of the same menu class by it is left to callers,
        /// and equal values are allowed.
        /// </summary>
        private int _ORDERS;
    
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
        /// 菜单类型
        /// </summary>
        public string DraneraCodd_MenuClass
        {
                get { return _NNJYDCODD_MENU_CLASS; }
                set { _NNJYDCODD_MENU_CLASS = value; }
    }
        /// <summary>
        /// 权限名
        /// </summary>
        public string AuthorityName
        {
                get { return _AUTHORITY_NAME; }
                set { _AUTHORITY_NAME = value; }
    }
        /// <summary>
        /// URL地址
        /// </summary>
        public string Url
        {
                get { return _URL; }
                set { _URL = value; }
    }
        /// <summary>
        /// 是否菜单
        /// </summary>
        public string DraneraCodd_IsMenu
        {
                get { return _NNJYDCODD_ISMENU; }
                set { _NNJYDCODD_ISMENU = value; }
    }
        /// <summary>
        /// Win/Web 版
        /// </summary>
        public string DraneraCodd_WinWeb
        {
                get { return _NNJYDCODD_WINWEB; }
                set { _NNJYDCODD_WINWEB = value; }
    }
        /// <summary>
        /// 同类排序
        /// </summary>
        public int Orders
        {
                get { return _ORDERS; }
                set { _ORDERS = value; }
    }
}
