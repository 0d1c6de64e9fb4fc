namespace PigFarm2.SRFeedAmount {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRFeedAmount.ISFeedAmount")]
    public interface ISFeedAmount {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedAmount/Exist", ReplyAction="http://tempuri.org/ISFeedAmount/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedAmount/GetPageCount", ReplyAction="http://tempuri.org/ISFeedAmount/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedAmount/GetRecordCount", ReplyAction="http://tempuri.org/ISFeedAmount/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedAmount/getFeedAmountTable", ReplyAction="http://tempuri.org/ISFeedAmount/getFeedAmountTableResponse")]
        System.Data.DataSet getFeedAmountTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedAmount/GetFeedAmount", ReplyAction="http://tempuri.org/ISFeedAmount/GetFeedAmountResponse")]
        PigFarm2.SRFeedAmount.FeedAmount GetFeedAmount(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedAmount/Delete", ReplyAction="http://tempuri.org/ISFeedAmount/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedAmount/Updates", ReplyAction="http://tempuri.org/ISFeedAmount/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Feed_FeedName, decimal Amount, decimal RealAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedAmount/Update", ReplyAction="http://tempuri.org/ISFeedAmount/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Feed_FeedName, decimal Amount, decimal RealAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedAmount/Inserts", ReplyAction="http://tempuri.org/ISFeedAmount/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Feed_FeedName, decimal Amount, decimal RealAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedAmount/Insert", ReplyAction="http://tempuri.org/ISFeedAmount/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Feed_FeedName, decimal Amount, decimal RealAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedAmount/GetNewID", ReplyAction="http://tempuri.org/ISFeedAmount/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
