namespace PigFarm2.SRConsumablesConsume {
    using System.Data;
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRConsumablesConsume.ISConsumablesConsume")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISConsumablesConsume {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesConsume/Exist", ReplyAction="http://tempuri.org/ISConsumablesConsume/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesConsume/GetPageCount", ReplyAction="http://tempuri.org/ISConsumablesConsume/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesConsume/GetRecordCount", ReplyAction="http://tempuri.org/ISConsumablesConsume/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesConsume/getConsumablesConsumeTable", ReplyAction="http://tempuri.org/ISConsumablesConsume/getConsumablesConsumeTableResponse")]
        System.Data.DataSet getConsumablesConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesConsume/GetConsumablesConsume", ReplyAction="http://tempuri.org/ISConsumablesConsume/GetConsumablesConsumeResponse")]
        PigFarm2.SRConsumablesConsume.ConsumablesConsume GetConsumablesConsume(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesConsume/Delete", ReplyAction="http://tempuri.org/ISConsumablesConsume/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesConsume/Updates", ReplyAction="http://tempuri.org/ISConsumablesConsume/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int PigAmount, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> ConsumeTime, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesConsume/Update", ReplyAction="http://tempuri.org/ISConsumablesConsume/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int PigAmount, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> ConsumeTime, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesConsume/Inserts", ReplyAction="http://tempuri.org/ISConsumablesConsume/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int PigAmount, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> ConsumeTime, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesConsume/Insert", ReplyAction="http://tempuri.org/ISConsumablesConsume/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int PigAmount, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> ConsumeTime, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesConsume/GetNewID", ReplyAction="http://tempuri.org/ISConsumablesConsume/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
