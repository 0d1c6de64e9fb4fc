/*
 * A plain data holder for one feed item: its class code, name and default unit. Each property
 * reads and writes one private field, with no checks. Unset strings stay null, and InsertTime
 * reads DateTime.MinValue.
 */
using System;

namespace PigFarm2.SRFeed
{
public class Feed
{
        private int _ID;
        private int _USERID;
        private DateTime _INSERT_TIME;
        private string _CORPID;
        /// <summary>
        /// The feed class is stored as a code string under a field name that differs from the
        /// public property DraneraCodu_FeedClass.
        /// </summary>
        private string _NNJYDCODU_FEED_CLASS;
        private string _FEED_NAME;
        /// <summary>
        /// The default unit is free text. Nothing here ties it to a fixed list of units.
        /// </summary>
        private string _UNIT_NAME;
    
        /// <summary>
        /// 主键编号
        /// </summary>
        public int ID
        {
                get { return _ID; }
                set { _ID = value; }
    }
        /// <summary>
        /// 所属用户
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
        /// 所属公司
        /// </summary>
        public string CorpID
        {
                get { return _CORPID; }
                set { _CORPID = value; }
    }
        /// <summary>
        /// 饲料类型
        /// </summary>
        public string DraneraCodu_FeedClass
        {
                get { return _NNJYDCODU_FEED_CLASS; }
                set { _NNJYDCODU_FEED_CLASS = value; }
    }
        /// <summary>
        /// 饲料名臣
        /// </summary>
        public string FeedName
        {
                get { return _FEED_NAME; }
                set { _FEED_NAME = value; }
    }
        /// <summary>
        /// 默认单位
        /// </summary>
        public string UnitName
        {
                get { return _UNIT_NAME; }
                set { _UNIT_NAME = value; }
    }
}
}
