namespace PigFarm2.SRFeedTower {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRFeedTower.ISFeedTower")]
    public interface ISFeedTower {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedTower/Updates", ReplyAction="http://tempuri.org/ISFeedTower/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, string FeedTowerNumber, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedTower/Inserts", ReplyAction="http://tempuri.org/ISFeedTower/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, string FeedTowerNumber, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedTower/Deletes", ReplyAction="http://tempuri.org/ISFeedTower/DeletesResponse")]
        int Deletes(int UserID, string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedTower/Exist", ReplyAction="http://tempuri.org/ISFeedTower/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedTower/GetFeedTowerList", ReplyAction="http://tempuri.org/ISFeedTower/GetFeedTowerListResponse")]
        System.Data.DataSet GetFeedTowerList(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedTower/GetPageCount", ReplyAction="http://tempuri.org/ISFeedTower/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedTower/GetRecordCount", ReplyAction="http://tempuri.org/ISFeedTower/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedTower/getFeedTowerTable", ReplyAction="http://tempuri.org/ISFeedTower/getFeedTowerTableResponse")]
        System.Data.DataSet getFeedTowerTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
    }
}
