namespace PigFarm2.SRWean {
    using System.Data;
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRWean.ISWean")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISWean {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWean/Exist", ReplyAction="http://tempuri.org/ISWean/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWean/GetPageCount", ReplyAction="http://tempuri.org/ISWean/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWean/GetRecordCount", ReplyAction="http://tempuri.org/ISWean/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWean/getWeanTable", ReplyAction="http://tempuri.org/ISWean/getWeanTableResponse")]
        System.Data.DataSet getWeanTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWean/GetWean", ReplyAction="http://tempuri.org/ISWean/GetWeanResponse")]
        Wean GetWean(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWean/Deletes", ReplyAction="http://tempuri.org/ISWean/DeletesResponse")]
        string Deletes(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWean/Delete", ReplyAction="http://tempuri.org/ISWean/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWean/Updates", ReplyAction="http://tempuri.org/ISWean/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> WeanTime, string SowEarNumber, string EarNumber, int Amount, int Defects, decimal Weight, int IntoPigStyID, int IntoPigStyID1, int MilkPerformance, string Remark, int BirthID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWean/Update", ReplyAction="http://tempuri.org/ISWean/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> WeanTime, string SowEarNumber, string EarNumber, int Amount, int Defects, decimal Weight, int IntoPigStyID, int IntoPigStyID1, int MilkPerformance, string Remark, int BirthID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWean/Inserts", ReplyAction="http://tempuri.org/ISWean/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> WeanTime, string SowEarNumber, string EarNumber, int Amount, int Defects, decimal Weight, int IntoPigStyID, int IntoPigStyID1, int MilkPerformance, string Remark, int BirthID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWean/Insert", ReplyAction="http://tempuri.org/ISWean/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> WeanTime, string SowEarNumber, string EarNumber, int Amount, int Defects, decimal Weight, int IntoPigStyID, int IntoPigStyID1, int MilkPerformance, string Remark, int BirthID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWean/GetNewID", ReplyAction="http://tempuri.org/ISWean/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
