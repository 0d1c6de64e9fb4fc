namespace PigFarm2.SRVaccineAmount {
    using System.Data;
    using PigFarm2;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRVaccineAmount.ISVaccineAmount")]
    public interface ISVaccineAmount {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineAmount/Exist", ReplyAction="http://tempuri.org/ISVaccineAmount/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineAmount/GetPageCount", ReplyAction="http://tempuri.org/ISVaccineAmount/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineAmount/GetRecordCount", ReplyAction="http://tempuri.org/ISVaccineAmount/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineAmount/getVaccineAmountTable", ReplyAction="http://tempuri.org/ISVaccineAmount/getVaccineAmountTableResponse")]
        System.Data.DataSet getVaccineAmountTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineAmount/GetVaccineAmount", ReplyAction="http://tempuri.org/ISVaccineAmount/GetVaccineAmountResponse")]
        PigFarm2.SRVaccineAmount.VaccineAmount GetVaccineAmount(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineAmount/Delete", ReplyAction="http://tempuri.org/ISVaccineAmount/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineAmount/Updates", ReplyAction="http://tempuri.org/ISVaccineAmount/UpdatesResponse")]
        string Updates(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> InventoryDate, 
                    int DraneraID_Vaccine_VaccineName, 
                    decimal Amount, 
                    decimal RealAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineAmount/Update", ReplyAction="http://tempuri.org/ISVaccineAmount/UpdateResponse")]
        int Update(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> InventoryDate, 
                    int DraneraID_Vaccine_VaccineName, 
                    decimal Amount, 
                    decimal RealAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineAmount/Inserts", ReplyAction="http://tempuri.org/ISVaccineAmount/InsertsResponse")]
        string Inserts(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> InventoryDate, 
                    int DraneraID_Vaccine_VaccineName, 
                    decimal Amount, 
                    decimal RealAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineAmount/Insert", ReplyAction="http://tempuri.org/ISVaccineAmount/InsertResponse")]
        int Insert(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> InventoryDate, 
                    int DraneraID_Vaccine_VaccineName, 
                    decimal Amount, 
                    decimal RealAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineAmount/GetNewID", ReplyAction="http://tempuri.org/ISVaccineAmount/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
