namespace PigFarm2.SRPiggyChange {
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRPiggyChange.ISPiggyChange")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISPiggyChange {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyChange/Exist", ReplyAction="http://tempuri.org/ISPiggyChange/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyChange/GetPageCount", ReplyAction="http://tempuri.org/ISPiggyChange/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyChange/GetRecordCount", ReplyAction="http://tempuri.org/ISPiggyChange/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyChange/getPiggyChangeTable", ReplyAction="http://tempuri.org/ISPiggyChange/getPiggyChangeTableResponse")]
        System.Data.DataSet getPiggyChangeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyChange/GetPiggyChange", ReplyAction="http://tempuri.org/ISPiggyChange/GetPiggyChangeResponse")]
        PiggyChange GetPiggyChange(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyChange/Delete", ReplyAction="http://tempuri.org/ISPiggyChange/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyChange/Updates", ReplyAction="http://tempuri.org/ISPiggyChange/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> ChangeTime, int ChangeTypeID, string ChangeReason, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyChange/Update", ReplyAction="http://tempuri.org/ISPiggyChange/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> ChangeTime, int ChangeTypeID, string ChangeReason, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyChange/Inserts", ReplyAction="http://tempuri.org/ISPiggyChange/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> ChangeTime, int ChangeTypeID, string ChangeReason, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyChange/Insert", ReplyAction="http://tempuri.org/ISPiggyChange/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> ChangeTime, int ChangeTypeID, string ChangeReason, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPiggyChange/GetNewID", ReplyAction="http://tempuri.org/ISPiggyChange/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
