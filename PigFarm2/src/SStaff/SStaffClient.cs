namespace PigFarm2.SStaff {
    using System.Data;
    
    
    /// <summary>
    /// ISStaff 的客户端接口
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SStaffClient : System.ServiceModel.ClientBase<ISStaff>, ISStaff {
        
        public SStaffClient() {
        }
        
        public SStaffClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SStaffClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SStaffClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SStaffClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// 获取页数
        /// </summary>
        /// <param name="CorpID">股东标识</param>
        /// <param name="WhereStr">查询条件</param>
        /// <param name="PageSize">每页记录数</param>
        /// <returns>页数</returns>
        public int GetPageCount(string CorpID, string WhereStr, int PageSize) {
            return base.Channel.GetPageCount(CorpID, WhereStr, PageSize);
        }
        
        /// <summary>
        /// 获取数据记录数
        /// </summary>
        /// <param name="CorpID">股东标识</param>
        /// <param name="WhereStr">查询条件</param>
        /// <returns>数据记录数</returns>
        public int GetRecordCount(string CorpID, string WhereStr) {
            return base.Channel.GetRecordCount(CorpID, WhereStr);
        }
        
        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="CorpID">股东标识</param>
        /// <param name="WhereStr">查询条件</param>
        /// <returns>数据集</returns>
        public System.Data.DataSet getStaffTable(string CorpID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getStaffTable(CorpID, WhereStr, PageSize, PageNo);
        }
        
        /// <summary>
        /// 验证登录
        /// </summary>
        public bool CheckLogin(string CorpID, string LoginName, string Password) {
            return base.Channel.CheckLogin(CorpID, LoginName, Password);
        }
        
        /// <summary>
        /// 获取职员信息
        /// </summary>
        public Staff GetStaff(string CorpID, string LoginName, int FarmID) {
            return base.Channel.GetStaff(CorpID, LoginName, FarmID);
        }
        
        /// <summary>
        /// 删除职员信息
        /// </summary>
        /// <param name="CorpID">股东标识</param>
        /// <param name="WhereStr">查询条件</param>
        /// <returns>操作值</returns>
        public int Delete(string CorpID, string WhereStr) {
            return base.Channel.Delete(CorpID, WhereStr);
        }
        
        /// <summary>
        /// 修改职员信息
        /// </summary>
        /// <param name="CorpID">股东标识</param>
        /// <returns>操作值</returns>
        public int Update(int ID, string LoginName, string Password, string RealName, string MobileTel, string Email, string QQ, string CorpID) {
            return base.Channel.Update(ID, LoginName, Password, RealName, MobileTel, Email, QQ, CorpID);
        }
        
        /// <summary>
        /// 添加职员信息
        /// </summary>
        /// <param name="CorpID">股东标识</param>
        /// <returns>操作值</returns>
        public int Insert(int UserID, string LoginName, string Password, string RealName, string MobileTel, string Email, string QQ, string CorpID) {
            return base.Channel.Insert(UserID, LoginName, Password, RealName, MobileTel, Email, QQ, CorpID);
        }
        
        /// <summary>
        /// 获取新标识
        /// </summary>
        /// <param name="CorpID">股东标识</param>
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
        
        /// <summary>
        /// 获取版本号
        /// </summary>
        public string GetVersion() {
            return base.Channel.GetVersion();
        }
        
        /// <summary>
        /// 获取下载地址
        /// </summary>
        /// <returns>下载地址</returns>
        public string GetDownloadUrl() {
            return base.Channel.GetDownloadUrl();
        }
        
        /// <summary>
        /// 获取升级说明
        /// </summary>
        /// <param name="OldV">当前版本号</param>
        /// <returns>升级说明</returns>
        public string GetUpdateDescript(string OldV) {
            return base.Channel.GetUpdateDescript(OldV);
        }
        
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="CorpID">股东号</param>
        /// <param name="LoginName">登录名</param>
        /// <param name="NewPassword">新密码</param>
        /// <returns>true修改成功，false原密码错误</returns>
        public bool ChangePassword(string CorpID, string LoginName, string NewPassword) {
            return base.Channel.ChangePassword(CorpID, LoginName, NewPassword);
        }
        
        public System.Data.DataSet getFarmTable(string CorpID) {
            return base.Channel.getFarmTable(CorpID);
        }
        
        public System.Data.DataSet getAuthorityTable(string CorpID, int StaffID) {
            return base.Channel.getAuthorityTable(CorpID, StaffID);
        }
    }
}
