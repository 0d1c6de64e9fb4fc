namespace PigFarm2.SRPiggyBreeder {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRPiggyBreeder.ISPiggyBreeder")]
    public interface ISPiggyBreeder {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyBreeder/Exist", ReplyAction="http://tempuri.org/ISPiggyBreeder/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyBreeder/GetPageCount", ReplyAction="http://tempuri.org/ISPiggyBreeder/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyBreeder/GetRecordCount", ReplyAction="http://tempuri.org/ISPiggyBreeder/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyBreeder/getPiggyBreederTable", ReplyAction="http://tempuri.org/ISPiggyBreeder/getPiggyBreederTableResponse")]
        System.Data.DataSet getPiggyBreederTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyBreeder/GetPiggyBreeder", ReplyAction="http://tempuri.org/ISPiggyBreeder/GetPiggyBreederResponse")]
        PiggyBreeder GetPiggyBreeder(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyBreeder/Delete", ReplyAction="http://tempuri.org/ISPiggyBreeder/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyBreeder/Updates", ReplyAction="http://tempuri.org/ISPiggyBreeder/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, System.Nullable<System.DateTime> WeanTime, string Remark, int BirthID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyBreeder/Update", ReplyAction="http://tempuri.org/ISPiggyBreeder/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, System.Nullable<System.DateTime> WeanTime, string Remark, int BirthID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyBreeder/Inserts", ReplyAction="http://tempuri.org/ISPiggyBreeder/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, System.Nullable<System.DateTime> WeanTime, string Remark, int BirthID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyBreeder/Insert", ReplyAction="http://tempuri.org/ISPiggyBreeder/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, System.Nullable<System.DateTime> WeanTime, string Remark, int BirthID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyBreeder/GetNewID", ReplyAction="http://tempuri.org/ISPiggyBreeder/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
