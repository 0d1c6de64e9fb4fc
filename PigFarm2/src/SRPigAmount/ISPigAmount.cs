namespace PigFarm2.SRPigAmount {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRPigAmount.ISPigAmount")]
    public interface ISPigAmount {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigAmount/Exist", ReplyAction="http://tempuri.org/ISPigAmount/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigAmount/GetPageCount", ReplyAction="http://tempuri.org/ISPigAmount/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigAmount/GetRecordCount", ReplyAction="http://tempuri.org/ISPigAmount/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigAmount/getPigAmountTable", ReplyAction="http://tempuri.org/ISPigAmount/getPigAmountTableResponse")]
        System.Data.DataSet getPigAmountTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigAmount/GetPigAmount", ReplyAction="http://tempuri.org/ISPigAmount/GetPigAmountResponse")]
        PigFarm2.SRPigAmount.PigAmount GetPigAmount(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigAmount/Delete", ReplyAction="http://tempuri.org/ISPigAmount/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigAmount/Updates", ReplyAction="http://tempuri.org/ISPigAmount/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int PigInventoryID, System.Nullable<System.DateTime> InventoryDate, int PigTypeID, string MatherEarNumber, string EarNumber, int Amount, decimal Weight, int RealAmount, decimal RealWeight, int State);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigAmount/Update", ReplyAction="http://tempuri.org/ISPigAmount/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int PigInventoryID, System.Nullable<System.DateTime> InventoryDate, int PigTypeID, string MatherEarNumber, string EarNumber, int Amount, decimal Weight, int RealAmount, decimal RealWeight, int State);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigAmount/Inserts", ReplyAction="http://tempuri.org/ISPigAmount/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int PigInventoryID, System.Nullable<System.DateTime> InventoryDate, int PigTypeID, string MatherEarNumber, string EarNumber, int Amount, decimal Weight, int RealAmount, decimal RealWeight, int State);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigAmount/Insert", ReplyAction="http://tempuri.org/ISPigAmount/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int PigInventoryID, System.Nullable<System.DateTime> InventoryDate, int PigTypeID, string MatherEarNumber, string EarNumber, int Amount, decimal Weight, int RealAmount, decimal RealWeight, int State);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigAmount/GetNewID", ReplyAction="http://tempuri.org/ISPigAmount/GetNewIDResponse")]
        int GetNewID(string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigAmount/Check", ReplyAction="http://tempuri.org/ISPigAmount/CheckResponse")]
        string Check(int UserID, string CorpID, int DeptID, string WhereStr);
    }
}
