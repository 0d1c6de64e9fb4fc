namespace PigFarm2.SRFeed {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRFeed.ISFeed")]
    public interface ISFeed {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeed/GetPageCount", ReplyAction="http://tempuri.org/ISFeed/GetPageCountResponse")]
        int GetPageCount(string CorpID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeed/GetRecordCount", ReplyAction="http://tempuri.org/ISFeed/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeed/getFeedTable", ReplyAction="http://tempuri.org/ISFeed/getFeedTableResponse")]
        System.Data.DataSet getFeedTable(string CorpID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeed/GetFeed", ReplyAction="http://tempuri.org/ISFeed/GetFeedResponse")]
        Feed GetFeed(string CorpID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeed/Delete", ReplyAction="http://tempuri.org/ISFeed/DeleteResponse")]
        int Delete(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeed/Update", ReplyAction="http://tempuri.org/ISFeed/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, string DraneraCodu_FeedClass, string FeedName, string UnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeed/Insert", ReplyAction="http://tempuri.org/ISFeed/InsertResponse")]
        int Insert(int UserID, string CorpID, string DraneraCodu_FeedClass, string FeedName, string UnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeed/GetNewID", ReplyAction="http://tempuri.org/ISFeed/GetNewIDResponse")]
        int GetNewID(string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeed/GetPrice", ReplyAction="http://tempuri.org/ISFeed/GetPriceResponse")]
        decimal GetPrice(string CorpID, int DeptID, int FeedID);
    }
}
