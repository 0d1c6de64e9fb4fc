namespace PigFarm2.SRBoarCheck {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRBoarCheck.ISBoarCheck")]
    public interface ISBoarCheck {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBoarCheck/Exist", ReplyAction="http://tempuri.org/ISBoarCheck/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBoarCheck/GetPageCount", ReplyAction="http://tempuri.org/ISBoarCheck/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBoarCheck/GetRecordCount", ReplyAction="http://tempuri.org/ISBoarCheck/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBoarCheck/getBoarCheckTable", ReplyAction="http://tempuri.org/ISBoarCheck/getBoarCheckTableResponse")]
        System.Data.DataSet getBoarCheckTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBoarCheck/GetBoarCheck", ReplyAction="http://tempuri.org/ISBoarCheck/GetBoarCheckResponse")]
        BoarCheck GetBoarCheck(string CorpID, int DeptID, int ID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBoarCheck/Delete", ReplyAction="http://tempuri.org/ISBoarCheck/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBoarCheck/Updates", ReplyAction="http://tempuri.org/ISBoarCheck/UpdatesResponse")]
        string Updates(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> CheckTime, 
                    string EarNumber, 
                    decimal SemenPick, 
                    decimal SemenLooks, 
                    decimal SemenDensity, 
                    decimal SemenLive, 
                    decimal SemenDeformity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBoarCheck/Update", ReplyAction="http://tempuri.org/ISBoarCheck/UpdateResponse")]
        int Update(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> CheckTime, 
                    string EarNumber, 
                    decimal SemenPick, 
                    decimal SemenLooks, 
                    decimal SemenDensity, 
                    decimal SemenLive, 
                    decimal SemenDeformity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBoarCheck/Inserts", ReplyAction="http://tempuri.org/ISBoarCheck/InsertsResponse")]
        string Inserts(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> CheckTime, 
                    string EarNumber, 
                    decimal SemenPick, 
                    decimal SemenLooks, 
                    decimal SemenDensity, 
                    decimal SemenLive, 
                    decimal SemenDeformity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBoarCheck/Insert", ReplyAction="http://tempuri.org/ISBoarCheck/InsertResponse")]
        int Insert(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> CheckTime, 
                    string EarNumber, 
                    decimal SemenPick, 
                    decimal SemenLooks, 
                    decimal SemenDensity, 
                    decimal SemenLive, 
                    decimal SemenDeformity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBoarCheck/GetNewID", ReplyAction="http://tempuri.org/ISBoarCheck/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
