namespace PigFarm2.SRFeedConsume {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SFeedConsumeClient : System.ServiceModel.ClientBase<ISFeedConsume>, ISFeedConsume {
        
        public SFeedConsumeClient() {
        }
        
        public SFeedConsumeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SFeedConsumeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SFeedConsumeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SFeedConsumeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getFeedConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getFeedConsumeTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRFeedConsume.FeedConsume GetFeedConsume(string CorpID, int DeptID, int ID) {
            return base.Channel.GetFeedConsume(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Feed_FeedName, System.Nullable<System.DateTime> ConsumeTime, int PigAmount, decimal Amount, decimal Price, string Remark, string DraneraCodd_IsPiggy) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, PigStyID, DraneraID_Feed_FeedName, ConsumeTime, PigAmount, Amount, Price, Remark, DraneraCodd_IsPiggy);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Feed_FeedName, System.Nullable<System.DateTime> ConsumeTime, int PigAmount, decimal Amount, decimal Price, string Remark, string DraneraCodd_IsPiggy) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, PigStyID, DraneraID_Feed_FeedName, ConsumeTime, PigAmount, Amount, Price, Remark, DraneraCodd_IsPiggy);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Feed_FeedName, System.Nullable<System.DateTime> ConsumeTime, int PigAmount, decimal Amount, decimal Price, string Remark, string DraneraCodd_IsPiggy) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, PigStyID, DraneraID_Feed_FeedName, ConsumeTime, PigAmount, Amount, Price, Remark, DraneraCodd_IsPiggy);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Feed_FeedName, System.Nullable<System.DateTime> ConsumeTime, int PigAmount, decimal Amount, decimal Price, string Remark, string DraneraCodd_IsPiggy) {
            return base.Channel.Insert(UserID, CorpID, DeptID, PigStyID, DraneraID_Feed_FeedName, ConsumeTime, PigAmount, Amount, Price, Remark, DraneraCodd_IsPiggy);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
