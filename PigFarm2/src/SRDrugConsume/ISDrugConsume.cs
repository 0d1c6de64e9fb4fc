namespace PigFarm2.SRDrugConsume {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRDrugConsume.ISDrugConsume")]
    public interface ISDrugConsume {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/Exist", ReplyAction="http://tempuri.org/ISDrugConsume/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/GetPageCount", ReplyAction="http://tempuri.org/ISDrugConsume/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/GetRecordCount", ReplyAction="http://tempuri.org/ISDrugConsume/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/getDrugConsumeTable", ReplyAction="http://tempuri.org/ISDrugConsume/getDrugConsumeTableResponse")]
        System.Data.DataSet getDrugConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/GetDrugConsume", ReplyAction="http://tempuri.org/ISDrugConsume/GetDrugConsumeResponse")]
        PigFarm2.SRDrugConsume.DrugConsume GetDrugConsume(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/Delete", ReplyAction="http://tempuri.org/ISDrugConsume/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/Updates", ReplyAction="http://tempuri.org/ISDrugConsume/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/Update", ReplyAction="http://tempuri.org/ISDrugConsume/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/Inserts", ReplyAction="http://tempuri.org/ISDrugConsume/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/Insert", ReplyAction="http://tempuri.org/ISDrugConsume/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/GetNewID", ReplyAction="http://tempuri.org/ISDrugConsume/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
