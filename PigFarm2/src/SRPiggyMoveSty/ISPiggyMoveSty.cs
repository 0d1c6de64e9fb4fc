namespace PigFarm2.SRPiggyMoveSty {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRPiggyMoveSty.ISPiggyMoveSty")]
    public interface ISPiggyMoveSty {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyMoveSty/Exist", ReplyAction="http://tempuri.org/ISPiggyMoveSty/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyMoveSty/GetPageCount", ReplyAction="http://tempuri.org/ISPiggyMoveSty/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyMoveSty/GetRecordCount", ReplyAction="http://tempuri.org/ISPiggyMoveSty/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyMoveSty/getPiggyMoveStyTable", ReplyAction="http://tempuri.org/ISPiggyMoveSty/getPiggyMoveStyTableResponse")]
        System.Data.DataSet getPiggyMoveStyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyMoveSty/GetPiggyMoveSty", ReplyAction="http://tempuri.org/ISPiggyMoveSty/GetPiggyMoveStyResponse")]
        PiggyMoveSty GetPiggyMoveSty(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyMoveSty/Delete", ReplyAction="http://tempuri.org/ISPiggyMoveSty/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyMoveSty/Updates", ReplyAction="http://tempuri.org/ISPiggyMoveSty/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, string SowEarNumber, string EarNumber, int IntoPigStyID, string IntoSowEarNumber, int Amount, decimal Weight, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyMoveSty/Update", ReplyAction="http://tempuri.org/ISPiggyMoveSty/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, string SowEarNumber, string EarNumber, int IntoPigStyID, string IntoSowEarNumber, int Amount, decimal Weight, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyMoveSty/Inserts", ReplyAction="http://tempuri.org/ISPiggyMoveSty/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, string SowEarNumber, string EarNumber, int IntoPigStyID, string IntoSowEarNumber, int Amount, decimal Weight, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyMoveSty/Insert", ReplyAction="http://tempuri.org/ISPiggyMoveSty/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, string SowEarNumber, string EarNumber, int IntoPigStyID, string IntoSowEarNumber, int Amount, decimal Weight, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyMoveSty/GetNewID", ReplyAction="http://tempuri.org/ISPiggyMoveSty/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
