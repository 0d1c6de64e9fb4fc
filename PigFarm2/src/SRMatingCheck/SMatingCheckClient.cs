namespace PigFarm2.SRMatingCheck {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SMatingCheckClient : System.ServiceModel.ClientBase<ISMatingCheck>, ISMatingCheck {
        
        public SMatingCheckClient() {
        }
        
        public SMatingCheckClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMatingCheckClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMatingCheckClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMatingCheckClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool Exist(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Exist(CorpID, DeptID, WhereStr);
        }
        
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize) {
            return base.Channel.GetPageCount(CorpID, DeptID, WhereStr, PageSize);
        }
        
        public int GetRecordCount(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.GetRecordCount(CorpID, DeptID, WhereStr);
        }
        
        public System.Data.DataSet getMatingCheckTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getMatingCheckTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRMatingCheck.MatingCheck GetMatingCheck(string CorpID, int DeptID, int ID) {
            return base.Channel.GetMatingCheck(CorpID, DeptID, ID);
        }
        
        public string Deletes(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Deletes(CorpID, DeptID, WhereStr);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> CheckTime, string EarNumber, string DraneraCodd_MatingCheckResult, string Remark, int MatingID) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, CheckTime, EarNumber, DraneraCodd_MatingCheckResult, Remark, MatingID);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> CheckTime, string EarNumber, string DraneraCodd_MatingCheckResult, string Remark, int MatingID) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, CheckTime, EarNumber, DraneraCodd_MatingCheckResult, Remark, MatingID);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> CheckTime, string EarNumber, string DraneraCodd_MatingCheckResult, string Remark, int MatingID) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, CheckTime, EarNumber, DraneraCodd_MatingCheckResult, Remark, MatingID);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> CheckTime, string EarNumber, string DraneraCodd_MatingCheckResult, string Remark, int MatingID) {
            return base.Channel.Insert(UserID, CorpID, DeptID, CheckTime, EarNumber, DraneraCodd_MatingCheckResult, Remark, MatingID);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
