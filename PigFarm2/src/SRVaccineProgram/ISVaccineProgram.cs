namespace PigFarm2.SRVaccineProgram {
    using System.Data;
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRVaccineProgram.ISVaccineProgram")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISVaccineProgram {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineProgram/Exist", ReplyAction="http://tempuri.org/ISVaccineProgram/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineProgram/GetPageCount", ReplyAction="http://tempuri.org/ISVaccineProgram/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineProgram/GetRecordCount", ReplyAction="http://tempuri.org/ISVaccineProgram/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineProgram/getVaccineProgramTable", ReplyAction="http://tempuri.org/ISVaccineProgram/getVaccineProgramTableResponse")]
        System.Data.DataSet getVaccineProgramTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineProgram/GetVaccineProgram", ReplyAction="http://tempuri.org/ISVaccineProgram/GetVaccineProgramResponse")]
        VaccineProgram GetVaccineProgram(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineProgram/Delete", ReplyAction="http://tempuri.org/ISVaccineProgram/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineProgram/Updates", ReplyAction="http://tempuri.org/ISVaccineProgram/UpdatesResponse")]
        string Updates(int ID, string CorpID, int DeptID, string VaccineProgramName, int DraneraID_Vaccine_VaccineName, int PigTypeID, string DraneraCodd_PromptType, string VaccineBegin, string VaccineEnd, int Dose, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineProgram/Update", ReplyAction="http://tempuri.org/ISVaccineProgram/UpdateResponse")]
        int Update(int ID, string CorpID, int DeptID, string VaccineProgramName, int DraneraID_Vaccine_VaccineName, int PigTypeID, string DraneraCodd_PromptType, string VaccineBegin, string VaccineEnd, int Dose, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineProgram/Inserts", ReplyAction="http://tempuri.org/ISVaccineProgram/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, string VaccineProgramName, int DraneraID_Vaccine_VaccineName, int PigTypeID, string DraneraCodd_PromptType, string VaccineBegin, string VaccineEnd, int Dose, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineProgram/Insert", ReplyAction="http://tempuri.org/ISVaccineProgram/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, string VaccineProgramName, int DraneraID_Vaccine_VaccineName, int PigTypeID, string DraneraCodd_PromptType, string VaccineBegin, string VaccineEnd, int Dose, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccineProgram/GetNewID", ReplyAction="http://tempuri.org/ISVaccineProgram/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
