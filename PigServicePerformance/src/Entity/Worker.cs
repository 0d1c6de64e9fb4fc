using System.Runtime.Serialization;

namespace PigService.Performance.Entity
{
    /// <summary>
    /// 职员
    /// </summary>
    [DataContract]
    public class Worker
    {
        /// <summary>
        /// ID
        /// </summary>
        int id;

        /// <summary>
        /// 姓名
        /// </summary>
        string realName;

        /// <summary>
        /// 所属企业的CorpID
        /// </summary>
        string corpID;

        /// <summary>
        /// 系统登录账号
        /// </summary>
        int userID;

        /// <summary>
        /// 登录名
        /// </summary>
        string loginName;

        /// <summary>
        /// 微信OpenID
        /// </summary>
        string wxOpenID;


        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        public string RealName
        {
            get { return this.realName; }
            set { this.realName = value; }
        }

        /// <summary>
        /// 所属企业的CorpID
        /// </summary>
        [DataMember]
        public string CorpID
        {
            get { return this.corpID; }
            set { this.corpID = value; }
        }

        /// <summary>
        /// 系统登录账号
        /// </summary>
        [DataMember]
        public int UserID
        {
            get { return this.userID; }
            set { this.userID = value; }
        }

        /// <summary>
        /// 登录名
        /// </summary>
        [DataMember]
        public string LoginName
        {
            get { return this.loginName; }
            set { this.loginName = value; }
        }

        /// <summary>
        /// 微信OpenID
        /// </summary>
        [DataMember]
        public string WxOpenID
        {
            get { return this.wxOpenID; }
            set { this.wxOpenID = value; }
        }
    }
}
