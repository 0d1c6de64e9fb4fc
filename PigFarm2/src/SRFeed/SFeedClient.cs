#pragma warning disable 1591

namespace PigFarm2.SRFeed {
    using System.Data;
    using System.ServiceModel;
    using global::PigFarm2.SRFeed;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SFeedClient : System.ServiceModel.ClientBase<global::PigFarm2.SRFeed.ISFeed>, global::PigFarm2.SRFeed.ISFeed {
        
        /// <remarks/>
        public SFeedClient() {
        }
        
        /// <remarks/>
        public SFeedClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public SFeedClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SFeedClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <remarks/>
        public SFeedClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public int GetPageCount(string CorpID, string WhereStr, int PageSize) {
            return base.Channel.GetPageCount(CorpID, WhereStr, PageSize);
        }
        
        /// <remarks/>
        public int GetRecordCount(string CorpID, string WhereStr) {
            return base.Channel.GetRecordCount(CorpID, WhereStr);
        }
        
        /// <remarks/>
        public System.Data.DataSet getFeedTable(string CorpID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getFeedTable(CorpID, WhereStr, PageSize, PageNo);
        }
        
        /// <remarks/>
        public PigFarm2.SRFeed.Feed GetFeed(string CorpID, int ID) {
            return base.Channel.GetFeed(CorpID, ID);
        }
        
        /// <remarks/>
        public int Delete(string CorpID, string WhereStr) {
            return base.Channel.Delete(CorpID, WhereStr);
        }
        
        /// <remarks/>
        public int Update(int UserID, int ID, string CorpID, string DraneraCodu_FeedClass, string FeedName, string UnitName) {
            return base.Channel.Update(UserID, ID, CorpID, DraneraCodu_FeedClass, FeedName, UnitName);
        }
        
        /// <remarks/>
        public int Insert(int UserID, string CorpID, string DraneraCodu_FeedClass, string FeedName, string UnitName) {
            return base.Channel.Insert(UserID, CorpID, DraneraCodu_FeedClass, FeedName, UnitName);
        }
        
        /// <remarks/>
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
        
        /// <remarks/>
        public decimal GetPrice(string CorpID, int DeptID, int FeedID) {
            return base.Channel.GetPrice(CorpID, DeptID, FeedID);
        }
    }
}
#pragma warning restore 1591
