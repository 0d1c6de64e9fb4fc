namespace PigFarm2.SRPigInventory {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRPigInventory.ISPigInventory")]
    public interface ISPigInventory {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/Exist", ReplyAction="http://tempuri.org/ISPigInventory/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/GetPageCount", ReplyAction="http://tempuri.org/ISPigInventory/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/GetRecordCount", ReplyAction="http://tempuri.org/ISPigInventory/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/getPigInventoryTable", ReplyAction="http://tempuri.org/ISPigInventory/getPigInventoryTableResponse")]
        System.Data.DataSet getPigInventoryTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/GetPigInventory", ReplyAction="http://tempuri.org/ISPigInventory/GetPigInventoryResponse")]
        PigFarm2.SRPigInventory.PigInventory GetPigInventory(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/Delete", ReplyAction="http://tempuri.org/ISPigInventory/DeleteResponse")]
        string Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/Updates", ReplyAction="http://tempuri.org/ISPigInventory/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, string PlanName, System.Nullable<System.DateTime> InventoryDate, string Remark, int State);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/Update", ReplyAction="http://tempuri.org/ISPigInventory/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, string PlanName, System.Nullable<System.DateTime> InventoryDate, string Remark, int State);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/Inserts", ReplyAction="http://tempuri.org/ISPigInventory/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, string PlanName, System.Nullable<System.DateTime> InventoryDate, string Remark, int State);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/Insert", ReplyAction="http://tempuri.org/ISPigInventory/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, string PlanName, System.Nullable<System.DateTime> InventoryDate, string Remark, int State);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/GetNewID", ReplyAction="http://tempuri.org/ISPigInventory/GetNewIDResponse")]
        int GetNewID(string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/GenarateInventoryDetails", ReplyAction="http://tempuri.org/ISPigInventory/GenarateInventoryDetailsResponse")]
        bool GenarateInventoryDetails(string CorpID, int DeptID, int UserID, int InventoryID, System.DateTime InventoryDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigInventory/Check", ReplyAction="http://tempuri.org/ISPigInventory/CheckResponse")]
        string Check(int UserID, string CorpID, int DeptID, int ID);
    }
}
