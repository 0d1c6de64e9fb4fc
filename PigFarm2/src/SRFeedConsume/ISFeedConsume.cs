namespace PigFarm2.SRFeedConsume {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRFeedConsume.ISFeedConsume")]
    public interface ISFeedConsume {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConsume/Exist", ReplyAction="http://tempuri.org/ISFeedConsume/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConsume/GetPageCount", ReplyAction="http://tempuri.org/ISFeedConsume/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConsume/GetRecordCount", ReplyAction="http://tempuri.org/ISFeedConsume/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConsume/getFeedConsumeTable", ReplyAction="http://tempuri.org/ISFeedConsume/getFeedConsumeTableResponse")]
        System.Data.DataSet getFeedConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConsume/GetFeedConsume", ReplyAction="http://tempuri.org/ISFeedConsume/GetFeedConsumeResponse")]
        PigFarm2.SRFeedConsume.FeedConsume GetFeedConsume(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConsume/Delete", ReplyAction="http://tempuri.org/ISFeedConsume/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConsume/Updates", ReplyAction="http://tempuri.org/ISFeedConsume/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Feed_FeedName, System.Nullable<System.DateTime> ConsumeTime, int PigAmount, decimal Amount, decimal Price, string Remark, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConsume/Update", ReplyAction="http://tempuri.org/ISFeedConsume/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Feed_FeedName, System.Nullable<System.DateTime> ConsumeTime, int PigAmount, decimal Amount, decimal Price, string Remark, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConsume/Inserts", ReplyAction="http://tempuri.org/ISFeedConsume/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Feed_FeedName, System.Nullable<System.DateTime> ConsumeTime, int PigAmount, decimal Amount, decimal Price, string Remark, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConsume/Insert", ReplyAction="http://tempuri.org/ISFeedConsume/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Feed_FeedName, System.Nullable<System.DateTime> ConsumeTime, int PigAmount, decimal Amount, decimal Price, string Remark, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConsume/GetNewID", ReplyAction="http://tempuri.org/ISFeedConsume/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
