namespace PigFarm2.SRMoveSty {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRMoveSty.ISMoveSty")]
    public interface ISMoveSty {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMoveSty/Exist", ReplyAction="http://tempuri.org/ISMoveSty/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMoveSty/GetPageCount", ReplyAction="http://tempuri.org/ISMoveSty/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMoveSty/GetRecordCount", ReplyAction="http://tempuri.org/ISMoveSty/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMoveSty/getMoveStyTable", ReplyAction="http://tempuri.org/ISMoveSty/getMoveStyTableResponse")]
        System.Data.DataSet getMoveStyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMoveSty/GetMoveSty", ReplyAction="http://tempuri.org/ISMoveSty/GetMoveStyResponse")]
        PigFarm2.SRMoveSty.MoveSty GetMoveSty(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMoveSty/Delete", ReplyAction="http://tempuri.org/ISMoveSty/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMoveSty/Updates", ReplyAction="http://tempuri.org/ISMoveSty/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMoveSty/Update", ReplyAction="http://tempuri.org/ISMoveSty/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMoveSty/Inserts", ReplyAction="http://tempuri.org/ISMoveSty/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMoveSty/Insert", ReplyAction="http://tempuri.org/ISMoveSty/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMoveSty/GetNewID", ReplyAction="http://tempuri.org/ISMoveSty/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
