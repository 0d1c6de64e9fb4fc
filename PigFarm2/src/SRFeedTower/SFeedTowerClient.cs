namespace PigFarm2.SRFeedTower {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SFeedTowerClient : System.ServiceModel.ClientBase<ISFeedTower>, ISFeedTower {
        
        public SFeedTowerClient() {
        }
        
        public SFeedTowerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SFeedTowerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SFeedTowerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SFeedTowerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, string FeedTowerNumber, string Remark) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, FeedTowerNumber, Remark);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, string FeedTowerNumber, string Remark) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, FeedTowerNumber, Remark);
        }
        
        public int Deletes(int UserID, string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Deletes(UserID, CorpID, DeptID, WhereStr);
        }
        
        public bool Exist(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Exist(CorpID, DeptID, WhereStr);
        }
        
        public System.Data.DataSet GetFeedTowerList(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.GetFeedTowerList(CorpID, DeptID, WhereStr);
        }
        
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize) {
            return base.Channel.GetPageCount(CorpID, DeptID, WhereStr, PageSize);
        }
        
        public int GetRecordCount(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.GetRecordCount(CorpID, DeptID, WhereStr);
        }
        
        public System.Data.DataSet getFeedTowerTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getFeedTowerTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
    }
}
