namespace PigFarm2.SRBirth {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SBirthClient : System.ServiceModel.ClientBase<ISBirth>, ISBirth {
        
        public SBirthClient() {
        }
        
        public SBirthClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SBirthClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SBirthClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SBirthClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool Exist(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Exist(CorpID, DeptID, WhereStr);
        }
        
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize) {
            return base.Channel.GetPageCount(CorpID, DeptID, WhereStr, PageSize);
        }
        
        public int GetRecordCount(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.GetRecordCount(CorpID, DeptID, WhereStr);
        }
        
        public System.Data.DataSet getBirthTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getBirthTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRBirth.Birth GetBirth(string CorpID, int DeptID, int ID) {
            return base.Channel.GetBirth(CorpID, DeptID, ID);
        }
        
        public string Deletes(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Deletes(CorpID, DeptID, WhereStr);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(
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
                    int IntervalDays) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, BirthTime, PigStyID, SowEarNumber, BoarEarNumber, BirthTimes, Piggys, LivePiggys, LivePiggysWeight, StillbornPiggys, Mummys, Deformitys, Weaks, remark, WeanTime, Weans, WeanWeight, MilkPerformance, MatingWeanDays, Fosters, Meats, Breeders, Boars, Sows, MatingID, IntervalDays);
        }
        
        public int Update(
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
                    int IntervalDays) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, BirthTime, PigStyID, SowEarNumber, BoarEarNumber, BirthTimes, Piggys, LivePiggys, LivePiggysWeight, StillbornPiggys, Mummys, Deformitys, Weaks, remark, WeanTime, Weans, WeanWeight, MilkPerformance, MatingWeanDays, Fosters, Meats, Breeders, Boars, Sows, MatingID, IntervalDays);
        }
        
        public string Inserts(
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
                    int IntervalDays) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, BirthTime, PigStyID, SowEarNumber, BoarEarNumber, BirthTimes, Piggys, LivePiggys, LivePiggysWeight, StillbornPiggys, Mummys, Deformitys, Weaks, remark, WeanTime, Weans, WeanWeight, MilkPerformance, MatingWeanDays, Fosters, Meats, Breeders, Boars, Sows, MatingID, IntervalDays);
        }
        
        public int Insert(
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
                    int IntervalDays) {
            return base.Channel.Insert(UserID, CorpID, DeptID, BirthTime, PigStyID, SowEarNumber, BoarEarNumber, BirthTimes, Piggys, LivePiggys, LivePiggysWeight, StillbornPiggys, Mummys, Deformitys, Weaks, remark, WeanTime, Weans, WeanWeight, MilkPerformance, MatingWeanDays, Fosters, Meats, Breeders, Boars, Sows, MatingID, IntervalDays);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
