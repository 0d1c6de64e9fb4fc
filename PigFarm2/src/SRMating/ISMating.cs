namespace PigFarm2.SRMating {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRMating.ISMating")]
    public interface ISMating {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMating/Exist", ReplyAction="http://tempuri.org/ISMating/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMating/GetPageCount", ReplyAction="http://tempuri.org/ISMating/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMating/GetRecordCount", ReplyAction="http://tempuri.org/ISMating/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMating/getMatingTable", ReplyAction="http://tempuri.org/ISMating/getMatingTableResponse")]
        System.Data.DataSet getMatingTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMating/GetMating", ReplyAction="http://tempuri.org/ISMating/GetMatingResponse")]
        PigFarm2.SRMating.Mating GetMating(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMating/Deletes", ReplyAction="http://tempuri.org/ISMating/DeletesResponse")]
        string Deletes(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMating/Delete", ReplyAction="http://tempuri.org/ISMating/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMating/Updates", ReplyAction="http://tempuri.org/ISMating/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> MatingTime, string SowEarNumber, string BoarEarNumber, string BoarEarNumber1, System.Nullable<System.DateTime> ExpectedBirthDate, System.Nullable<System.DateTime> BackloveTime, System.Nullable<System.DateTime> NonpregnantTime, System.Nullable<System.DateTime> AbortionTime, System.Nullable<System.DateTime> BirthTime, System.Nullable<System.DateTime> WeanTime, string remark, string BreedingStaff, int WeanMatingDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMating/Update", ReplyAction="http://tempuri.org/ISMating/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> MatingTime, string SowEarNumber, string BoarEarNumber, string BoarEarNumber1, System.Nullable<System.DateTime> ExpectedBirthDate, System.Nullable<System.DateTime> BackloveTime, System.Nullable<System.DateTime> NonpregnantTime, System.Nullable<System.DateTime> AbortionTime, System.Nullable<System.DateTime> BirthTime, System.Nullable<System.DateTime> WeanTime, string remark, string BreedingStaff, int WeanMatingDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMating/Inserts", ReplyAction="http://tempuri.org/ISMating/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> MatingTime, string SowEarNumber, string BoarEarNumber, string BoarEarNumber1, System.Nullable<System.DateTime> ExpectedBirthDate, System.Nullable<System.DateTime> BackloveTime, System.Nullable<System.DateTime> NonpregnantTime, System.Nullable<System.DateTime> AbortionTime, System.Nullable<System.DateTime> BirthTime, System.Nullable<System.DateTime> WeanTime, string remark, string BreedingStaff, int WeanMatingDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMating/Insert", ReplyAction="http://tempuri.org/ISMating/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> MatingTime, string SowEarNumber, string BoarEarNumber, string BoarEarNumber1, System.Nullable<System.DateTime> ExpectedBirthDate, System.Nullable<System.DateTime> BackloveTime, System.Nullable<System.DateTime> NonpregnantTime, System.Nullable<System.DateTime> AbortionTime, System.Nullable<System.DateTime> BirthTime, System.Nullable<System.DateTime> WeanTime, string remark, string BreedingStaff, int WeanMatingDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMating/GetNewID", ReplyAction="http://tempuri.org/ISMating/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
