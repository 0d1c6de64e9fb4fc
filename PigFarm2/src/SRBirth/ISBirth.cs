namespace PigFarm2.SRBirth {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRBirth.ISBirth")]
    public interface ISBirth {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBirth/Exist", ReplyAction="http://tempuri.org/ISBirth/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBirth/GetPageCount", ReplyAction="http://tempuri.org/ISBirth/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBirth/GetRecordCount", ReplyAction="http://tempuri.org/ISBirth/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBirth/getBirthTable", ReplyAction="http://tempuri.org/ISBirth/getBirthTableResponse")]
        System.Data.DataSet getBirthTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBirth/GetBirth", ReplyAction="http://tempuri.org/ISBirth/GetBirthResponse")]
        PigFarm2.SRBirth.Birth GetBirth(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBirth/Deletes", ReplyAction="http://tempuri.org/ISBirth/DeletesResponse")]
        string Deletes(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBirth/Delete", ReplyAction="http://tempuri.org/ISBirth/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBirth/Updates", ReplyAction="http://tempuri.org/ISBirth/UpdatesResponse")]
        string Updates(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> BirthTime, 
                    int PigStyID, 
                    string SowEarNumber, 
                    string BoarEarNumber, 
                    int BirthTimes, 
                    int Piggys, 
                    int LivePiggys, 
                    decimal LivePiggysWeight, 
                    int StillbornPiggys, 
                    int Mummys, 
                    int Deformitys, 
                    int Weaks, 
                    string remark, 
                    System.Nullable<System.DateTime> WeanTime, 
                    int Weans, 
                    decimal WeanWeight, 
                    int MilkPerformance, 
                    int MatingWeanDays, 
                    int Fosters, 
                    int Meats, 
                    decimal Breeders, 
                    int Boars, 
                    int Sows, 
                    int MatingID, 
                    int IntervalDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBirth/Update", ReplyAction="http://tempuri.org/ISBirth/UpdateResponse")]
        int Update(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> BirthTime, 
                    int PigStyID, 
                    string SowEarNumber, 
                    string BoarEarNumber, 
                    int BirthTimes, 
                    int Piggys, 
                    int LivePiggys, 
                    decimal LivePiggysWeight, 
                    int StillbornPiggys, 
                    int Mummys, 
                    int Deformitys, 
                    int Weaks, 
                    string remark, 
                    System.Nullable<System.DateTime> WeanTime, 
                    int Weans, 
                    decimal WeanWeight, 
                    int MilkPerformance, 
                    int MatingWeanDays, 
                    int Fosters, 
                    int Meats, 
                    decimal Breeders, 
                    int Boars, 
                    int Sows, 
                    int MatingID, 
                    int IntervalDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBirth/Inserts", ReplyAction="http://tempuri.org/ISBirth/InsertsResponse")]
        string Inserts(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> BirthTime, 
                    int PigStyID, 
                    string SowEarNumber, 
                    string BoarEarNumber, 
                    int BirthTimes, 
                    int Piggys, 
                    int LivePiggys, 
                    decimal LivePiggysWeight, 
                    int StillbornPiggys, 
                    int Mummys, 
                    int Deformitys, 
                    int Weaks, 
                    string remark, 
                    System.Nullable<System.DateTime> WeanTime, 
                    int Weans, 
                    decimal WeanWeight, 
                    int MilkPerformance, 
                    int MatingWeanDays, 
                    int Fosters, 
                    int Meats, 
                    decimal Breeders, 
                    int Boars, 
                    int Sows, 
                    int MatingID, 
                    int IntervalDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBirth/Insert", ReplyAction="http://tempuri.org/ISBirth/InsertResponse")]
        int Insert(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> BirthTime, 
                    int PigStyID, 
                    string SowEarNumber, 
                    string BoarEarNumber, 
                    int BirthTimes, 
                    int Piggys, 
                    int LivePiggys, 
                    decimal LivePiggysWeight, 
                    int StillbornPiggys, 
                    int Mummys, 
                    int Deformitys, 
                    int Weaks, 
                    string remark, 
                    System.Nullable<System.DateTime> WeanTime, 
                    int Weans, 
                    decimal WeanWeight, 
                    int MilkPerformance, 
                    int MatingWeanDays, 
                    int Fosters, 
                    int Meats, 
                    decimal Breeders, 
                    int Boars, 
                    int Sows, 
                    int MatingID, 
                    int IntervalDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISBirth/GetNewID", ReplyAction="http://tempuri.org/ISBirth/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
