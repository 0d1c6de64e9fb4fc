namespace PigFarm2.SRVaccine {
    using System.Data;
    using PigFarm2;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRVaccine.ISVaccine")]
    public interface ISVaccine {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccine/GetPageCount", ReplyAction="http://tempuri.org/ISVaccine/GetPageCountResponse")]
        int GetPageCount(string CorpID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccine/GetRecordCount", ReplyAction="http://tempuri.org/ISVaccine/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccine/getVaccineTable", ReplyAction="http://tempuri.org/ISVaccine/getVaccineTableResponse")]
        System.Data.DataSet getVaccineTable(string CorpID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccine/GetVaccine", ReplyAction="http://tempuri.org/ISVaccine/GetVaccineResponse")]
        PigFarm2.SRVaccine.Vaccine GetVaccine(string CorpID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccine/Delete", ReplyAction="http://tempuri.org/ISVaccine/DeleteResponse")]
        int Delete(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccine/Update", ReplyAction="http://tempuri.org/ISVaccine/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, string DraneraCodu_VaccineClass, string VaccineName, string UnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccine/Insert", ReplyAction="http://tempuri.org/ISVaccine/InsertResponse")]
        int Insert(int UserID, string CorpID, string DraneraCodu_VaccineClass, string VaccineName, string UnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccine/GetNewID", ReplyAction="http://tempuri.org/ISVaccine/GetNewIDResponse")]
        int GetNewID(string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVaccine/GetPrice", ReplyAction="http://tempuri.org/ISVaccine/GetPriceResponse")]
        decimal GetPrice(string CorpID, int DeptID, int VaccineID);
    }
}
