namespace PigFarm2.SRVaccineBuy {
    using System.Data;
    using PigFarm2;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRVaccineBuy.ISVaccineBuy")]
    public interface ISVaccineBuy {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineBuy/Exist", ReplyAction="http://tempuri.org/ISVaccineBuy/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineBuy/GetPageCount", ReplyAction="http://tempuri.org/ISVaccineBuy/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineBuy/GetRecordCount", ReplyAction="http://tempuri.org/ISVaccineBuy/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineBuy/getVaccineBuyTable", ReplyAction="http://tempuri.org/ISVaccineBuy/getVaccineBuyTableResponse")]
        System.Data.DataSet getVaccineBuyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineBuy/GetVaccineBuy", ReplyAction="http://tempuri.org/ISVaccineBuy/GetVaccineBuyResponse")]
        PigFarm2.SRVaccineBuy.VaccineBuy GetVaccineBuy(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineBuy/Delete", ReplyAction="http://tempuri.org/ISVaccineBuy/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineBuy/Updates", ReplyAction="http://tempuri.org/ISVaccineBuy/UpdatesResponse")]
        string Updates(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    int DraneraID_Vaccine_VaccineName, 
                    System.Nullable<System.DateTime> BuyTime, 
                    decimal Amount, 
                    decimal Price, 
                    decimal Money, 
                    int DraneraID_Company_CompanyName, 
                    string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineBuy/Update", ReplyAction="http://tempuri.org/ISVaccineBuy/UpdateResponse")]
        int Update(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    int DraneraID_Vaccine_VaccineName, 
                    System.Nullable<System.DateTime> BuyTime, 
                    decimal Amount, 
                    decimal Price, 
                    decimal Money, 
                    int DraneraID_Company_CompanyName, 
                    string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineBuy/Inserts", ReplyAction="http://tempuri.org/ISVaccineBuy/InsertsResponse")]
        string Inserts(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    int DraneraID_Vaccine_VaccineName, 
                    System.Nullable<System.DateTime> BuyTime, 
                    decimal Amount, 
                    decimal Price, 
                    decimal Money, 
                    int DraneraID_Company_CompanyName, 
                    string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineBuy/Insert", ReplyAction="http://tempuri.org/ISVaccineBuy/InsertResponse")]
        int Insert(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    int DraneraID_Vaccine_VaccineName, 
                    System.Nullable<System.DateTime> BuyTime, 
                    decimal Amount, 
                    decimal Price, 
                    decimal Money, 
                    int DraneraID_Company_CompanyName, 
                    string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineBuy/GetNewID", ReplyAction="http://tempuri.org/ISVaccineBuy/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
