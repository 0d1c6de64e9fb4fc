/*
 * Holds one piece of channel content, tying a named HTML body to a channel through ChannelID and
 * an ordering number, AreaOrders. The get/set properties store values unchanged. Nothing here
 * checks that the channel exists or that ordering values are unique.
 */
using System;

public class ChannelContent
{
        private int _ID;
        private int _USERID;
        private DateTime _INSERT_TIME;
        private int _CHANNELID;
        /// <summary>
        /// AreaOrders is only a number. This class does no sorting and allows two items with the
        /// same value, so callers decide how ties are ordered.
        /// </summary>
        private int _AREA_ORDERS;
        private string _CONTENT_NAME;
        private string _CONTENT_HTML;
    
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
        /// 信息频道ID
        /// </summary>
        public int ChannelID
        {
                get { return _CHANNELID; }
                set { _CHANNELID = value; }
    }
        /// <summary>
        /// 内容区排序
        /// </summary>
        public int AreaOrders
        {
                get { return _AREA_ORDERS; }
                set { _AREA_ORDERS = value; }
    }
        /// <summary>
        /// 内容名称 
        /// </summary>
        public string ContentName
        {
                get { return _CONTENT_NAME; }
                set { _CONTENT_NAME = value; }
    }
        /// <summary>
        /// 内容页面
        /// </summary>
        public string ContentHtml
        {
                // Returns the stored markup unchanged, with no encoding or escaping applied in
                // this class.
                get { return _CONTENT_HTML; }
                set { _CONTENT_HTML = value; }
    }
}
