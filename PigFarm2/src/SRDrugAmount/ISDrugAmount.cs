namespace PigFarm2.SRDrugAmount {
    using System.Data;
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRDrugAmount.ISDrugAmount")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISDrugAmount {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugAmount/Exist", ReplyAction="http://tempuri.org/ISDrugAmount/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugAmount/GetPageCount", ReplyAction="http://tempuri.org/ISDrugAmount/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugAmount/GetRecordCount", ReplyAction="http://tempuri.org/ISDrugAmount/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugAmount/getDrugAmountTable", ReplyAction="http://tempuri.org/ISDrugAmount/getDrugAmountTableResponse")]
        System.Data.DataSet getDrugAmountTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugAmount/GetDrugAmount", ReplyAction="http://tempuri.org/ISDrugAmount/GetDrugAmountResponse")]
        PigFarm2.SRDrugAmount.DrugAmount GetDrugAmount(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugAmount/Delete", ReplyAction="http://tempuri.org/ISDrugAmount/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugAmount/Updates", ReplyAction="http://tempuri.org/ISDrugAmount/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Drug_DrugName, decimal Amount, decimal RealAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugAmount/Update", ReplyAction="http://tempuri.org/ISDrugAmount/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Drug_DrugName, decimal Amount, decimal RealAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugAmount/Inserts", ReplyAction="http://tempuri.org/ISDrugAmount/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Drug_DrugName, decimal Amount, decimal RealAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugAmount/Insert", ReplyAction="http://tempuri.org/ISDrugAmount/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Drug_DrugName, decimal Amount, decimal RealAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugAmount/GetNewID", ReplyAction="http://tempuri.org/ISDrugAmount/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
