namespace PigFarm2.SRFeedBuy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRFeedBuy.ISFeedBuy")]
    public interface ISFeedBuy {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedBuy/Exist", ReplyAction="http://tempuri.org/ISFeedBuy/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedBuy/GetPageCount", ReplyAction="http://tempuri.org/ISFeedBuy/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedBuy/GetRecordCount", ReplyAction="http://tempuri.org/ISFeedBuy/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedBuy/getFeedBuyTable", ReplyAction="http://tempuri.org/ISFeedBuy/getFeedBuyTableResponse")]
        System.Data.DataSet getFeedBuyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedBuy/GetFeedBuy", ReplyAction="http://tempuri.org/ISFeedBuy/GetFeedBuyResponse")]
        PigFarm2.SRFeedBuy.FeedBuy GetFeedBuy(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedBuy/Delete", ReplyAction="http://tempuri.org/ISFeedBuy/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedBuy/Updates", ReplyAction="http://tempuri.org/ISFeedBuy/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Feed_FeedName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedBuy/Update", ReplyAction="http://tempuri.org/ISFeedBuy/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Feed_FeedName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedBuy/Inserts", ReplyAction="http://tempuri.org/ISFeedBuy/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int DraneraID_Feed_FeedName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedBuy/Insert", ReplyAction="http://tempuri.org/ISFeedBuy/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int DraneraID_Feed_FeedName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedBuy/GetNewID", ReplyAction="http://tempuri.org/ISFeedBuy/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
