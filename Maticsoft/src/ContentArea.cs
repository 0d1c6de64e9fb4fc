/*
 * Describes one named content area that belongs to a channel, as directly readable and writable
 * fields with no logic. It carries the same ID, UserID, InsertTime and ChannelID properties as
 * ChannelContent, but nothing in this class connects the two.
 */
using System;

public class ContentArea
{
        private int _ID;
        private int _USERID;
        private DateTime _INSERT_TIME;
        private int _CHANNELID;
        /// <summary>
        /// Orders defaults to 0 and is not kept unique or contiguous here. Any sorting by it
        /// happens outside this class.
        /// </summary>
        private int _ORDERS;
        private string _CONTENT_AREA_NAME;
    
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
        /// 显示排序
        /// </summary>
        public int Orders
        {
                get { return _ORDERS; }
                set { _ORDERS = value; }
    }
        /// <summary>
        /// 信息区名 
        /// </summary>
        public string ContentAreaName
        {
                get { return _CONTENT_AREA_NAME; }
                set { _CONTENT_AREA_NAME = value; }
    }
}
