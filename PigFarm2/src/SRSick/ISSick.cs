namespace PigFarm2.SRSick {
    using System.Data;
    using PigFarm2;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRSick.ISSick")]
    public interface ISSick {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSick/Exist", ReplyAction="http://tempuri.org/ISSick/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSick/GetPageCount", ReplyAction="http://tempuri.org/ISSick/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSick/GetRecordCount", ReplyAction="http://tempuri.org/ISSick/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSick/getSickTable", ReplyAction="http://tempuri.org/ISSick/getSickTableResponse")]
        System.Data.DataSet getSickTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSick/GetSick", ReplyAction="http://tempuri.org/ISSick/GetSickResponse")]
        PigFarm2.SRSick.Sick GetSick(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSick/Delete", ReplyAction="http://tempuri.org/ISSick/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSick/Updates", ReplyAction="http://tempuri.org/ISSick/UpdatesResponse")]
        string Updates(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> SickTime, 
                    int PigStyID, 
                    string DraneraCodu_SickName, 
                    string SowEarNumber, 
                    string EarNumber, 
                    int Amount, 
                    int BirthDays, 
                    string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSick/Update", ReplyAction="http://tempuri.org/ISSick/UpdateResponse")]
        int Update(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> SickTime, 
                    int PigStyID, 
                    string DraneraCodu_SickName, 
                    string SowEarNumber, 
                    string EarNumber, 
                    int Amount, 
                    int BirthDays, 
                    string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSick/Inserts", ReplyAction="http://tempuri.org/ISSick/InsertsResponse")]
        string Inserts(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> SickTime, 
                    int PigStyID, 
                    string DraneraCodu_SickName, 
                    string SowEarNumber, 
                    string EarNumber, 
                    int Amount, 
                    int BirthDays, 
                    string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSick/Insert", ReplyAction="http://tempuri.org/ISSick/InsertResponse")]
        int Insert(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> SickTime, 
                    int PigStyID, 
                    string DraneraCodu_SickName, 
                    string SowEarNumber, 
                    string EarNumber, 
                    int Amount, 
                    int BirthDays, 
                    string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSick/GetNewID", ReplyAction="http://tempuri.org/ISSick/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
