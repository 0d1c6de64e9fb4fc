namespace PigFarm2.SRMatingCheck {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRMatingCheck.ISMatingCheck")]
    public interface ISMatingCheck {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMatingCheck/Exist", ReplyAction="http://tempuri.org/ISMatingCheck/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMatingCheck/GetPageCount", ReplyAction="http://tempuri.org/ISMatingCheck/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMatingCheck/GetRecordCount", ReplyAction="http://tempuri.org/ISMatingCheck/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMatingCheck/getMatingCheckTable", ReplyAction="http://tempuri.org/ISMatingCheck/getMatingCheckTableResponse")]
        System.Data.DataSet getMatingCheckTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMatingCheck/GetMatingCheck", ReplyAction="http://tempuri.org/ISMatingCheck/GetMatingCheckResponse")]
        PigFarm2.SRMatingCheck.MatingCheck GetMatingCheck(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMatingCheck/Deletes", ReplyAction="http://tempuri.org/ISMatingCheck/DeletesResponse")]
        string Deletes(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMatingCheck/Delete", ReplyAction="http://tempuri.org/ISMatingCheck/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMatingCheck/Updates", ReplyAction="http://tempuri.org/ISMatingCheck/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> CheckTime, string EarNumber, string DraneraCodd_MatingCheckResult, string Remark, int MatingID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMatingCheck/Update", ReplyAction="http://tempuri.org/ISMatingCheck/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> CheckTime, string EarNumber, string DraneraCodd_MatingCheckResult, string Remark, int MatingID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMatingCheck/Inserts", ReplyAction="http://tempuri.org/ISMatingCheck/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> CheckTime, string EarNumber, string DraneraCodd_MatingCheckResult, string Remark, int MatingID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMatingCheck/Insert", ReplyAction="http://tempuri.org/ISMatingCheck/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> CheckTime, string EarNumber, string DraneraCodd_MatingCheckResult, string Remark, int MatingID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMatingCheck/GetNewID", ReplyAction="http://tempuri.org/ISMatingCheck/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
