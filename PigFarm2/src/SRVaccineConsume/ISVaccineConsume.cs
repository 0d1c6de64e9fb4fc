namespace PigFarm2.SRVaccineConsume {
    using System.Data;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRVaccineConsume.ISVaccineConsume")]
    public interface ISVaccineConsume {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineConsume/Exist", ReplyAction="http://tempuri.org/ISVaccineConsume/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineConsume/GetPageCount", ReplyAction="http://tempuri.org/ISVaccineConsume/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineConsume/GetRecordCount", ReplyAction="http://tempuri.org/ISVaccineConsume/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineConsume/getVaccineConsumeTable", ReplyAction="http://tempuri.org/ISVaccineConsume/getVaccineConsumeTableResponse")]
        System.Data.DataSet getVaccineConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineConsume/GetVaccineConsume", ReplyAction="http://tempuri.org/ISVaccineConsume/GetVaccineConsumeResponse")]
        VaccineConsume GetVaccineConsume(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineConsume/Delete", ReplyAction="http://tempuri.org/ISVaccineConsume/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineConsume/Updates", ReplyAction="http://tempuri.org/ISVaccineConsume/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineConsume/Update", ReplyAction="http://tempuri.org/ISVaccineConsume/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineConsume/Inserts", ReplyAction="http://tempuri.org/ISVaccineConsume/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineConsume/Insert", ReplyAction="http://tempuri.org/ISVaccineConsume/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineConsume/GetNewID", ReplyAction="http://tempuri.org/ISVaccineConsume/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
