namespace PigFarm2.SRBreeder {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SBreederClient : System.ServiceModel.ClientBase<ISBreeder>, ISBreeder {
        
        public SBreederClient() {
        }
        
        public SBreederClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SBreederClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SBreederClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SBreederClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getBreederTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getBreederTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public Breeder GetBreeder(string CorpID, int DeptID, int ID) {
            return base.Channel.GetBreeder(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    string EarNumber, 
                    string DraneraCodd_Sex, 
                    int PigstyID, 
                    string FatherEarNumber, 
                    string MatherEarNumber, 
                    string DraneraCodu_Variety, 
                    string DraneraCodu_Source, 
                    System.Nullable<System.DateTime> Birthday, 
                    decimal BirthWeight, 
                    decimal WeanWeight, 
                    System.Nullable<System.DateTime> IncomeDate, 
                    int IncomeDays, 
                    string DraneraCodu_InbreedDegree, 
                    string DraneraCodu_Rating, 
                    string DraneraCodd_IsOut, 
                    System.Nullable<System.DateTime> OutDate, 
                    string Remark, 
                    int LeftTeatNumber, 
                    int RightTeatNumber, 
                    int MatingTimes, 
                    int ConceptionTimes, 
                    int BackloveTimes, 
                    int NonpregnantTimes, 
                    int AbortionTimes, 
                    int BirthTimes, 
                    string DraneraCodd_OnlineStatus, 
                    string DraneraCodd_SowStatus, 
                    int MilkPerformance, 
                    int Piggys, 
                    string ff, 
                    string fm, 
                    string mf, 
                    string mm, 
                    string fff, 
                    string ffm, 
                    string fmf, 
                    string fmm, 
                    string mff, 
                    string mfm, 
                    string mmf, 
                    string mmm, 
                    string parentpath, 
                    int WorkDays, 
                    int NotWorkDays, 
                    int WeanTimes, 
                    int BirthIntervalDays, 
                    System.Nullable<System.DateTime> LastMatingTime, 
                    System.Nullable<System.DateTime> LastMatingCheckTime, 
                    System.Nullable<System.DateTime> LastBackloveTime, 
                    System.Nullable<System.DateTime> LastNonpregnantTime, 
                    System.Nullable<System.DateTime> LastAbortionTime, 
                    System.Nullable<System.DateTime> LastBirthTime, 
                    System.Nullable<System.DateTime> LastWeanTime) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, EarNumber, DraneraCodd_Sex, PigstyID, FatherEarNumber, MatherEarNumber, DraneraCodu_Variety, DraneraCodu_Source, Birthday, BirthWeight, WeanWeight, IncomeDate, IncomeDays, DraneraCodu_InbreedDegree, DraneraCodu_Rating, DraneraCodd_IsOut, OutDate, Remark, LeftTeatNumber, RightTeatNumber, MatingTimes, ConceptionTimes, BackloveTimes, NonpregnantTimes, AbortionTimes, BirthTimes, DraneraCodd_OnlineStatus, DraneraCodd_SowStatus, MilkPerformance, Piggys, ff, fm, mf, mm, fff, ffm, fmf, fmm, mff, mfm, mmf, mmm, parentpath, WorkDays, NotWorkDays, WeanTimes, BirthIntervalDays, LastMatingTime, LastMatingCheckTime, LastBackloveTime, LastNonpregnantTime, LastAbortionTime, LastBirthTime, LastWeanTime);
        }
        
        public int Update(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    string EarNumber, 
                    string DraneraCodd_Sex, 
                    int PigstyID, 
                    string FatherEarNumber, 
                    string MatherEarNumber, 
                    string DraneraCodu_Variety, 
                    string DraneraCodu_Source, 
                    System.Nullable<System.DateTime> Birthday, 
                    decimal BirthWeight, 
                    decimal WeanWeight, 
                    System.Nullable<System.DateTime> IncomeDate, 
                    int IncomeDays, 
                    string DraneraCodu_InbreedDegree, 
                    string DraneraCodu_Rating, 
                    string DraneraCodd_IsOut, 
                    System.Nullable<System.DateTime> OutDate, 
                    string Remark, 
                    int LeftTeatNumber, 
                    int RightTeatNumber, 
                    int MatingTimes, 
                    int ConceptionTimes, 
                    int BackloveTimes, 
                    int NonpregnantTimes, 
                    int AbortionTimes, 
                    int BirthTimes, 
                    string DraneraCodd_OnlineStatus, 
                    string DraneraCodd_SowStatus, 
                    int MilkPerformance, 
                    int Piggys, 
                    string ff, 
                    string fm, 
                    string mf, 
                    string mm, 
                    string fff, 
                    string ffm, 
                    string fmf, 
                    string fmm, 
                    string mff, 
                    string mfm, 
                    string mmf, 
                    string mmm, 
                    string parentpath, 
                    int WorkDays, 
                    int NotWorkDays, 
                    int WeanTimes, 
                    int BirthIntervalDays, 
                    System.Nullable<System.DateTime> LastMatingTime, 
                    System.Nullable<System.DateTime> LastMatingCheckTime, 
                    System.Nullable<System.DateTime> LastBackloveTime, 
                    System.Nullable<System.DateTime> LastNonpregnantTime, 
                    System.Nullable<System.DateTime> LastAbortionTime, 
                    System.Nullable<System.DateTime> LastBirthTime, 
                    System.Nullable<System.DateTime> LastWeanTime) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, EarNumber, DraneraCodd_Sex, PigstyID, FatherEarNumber, MatherEarNumber, DraneraCodu_Variety, DraneraCodu_Source, Birthday, BirthWeight, WeanWeight, IncomeDate, IncomeDays, DraneraCodu_InbreedDegree, DraneraCodu_Rating, DraneraCodd_IsOut, OutDate, Remark, LeftTeatNumber, RightTeatNumber, MatingTimes, ConceptionTimes, BackloveTimes, NonpregnantTimes, AbortionTimes, BirthTimes, DraneraCodd_OnlineStatus, DraneraCodd_SowStatus, MilkPerformance, Piggys, ff, fm, mf, mm, fff, ffm, fmf, fmm, mff, mfm, mmf, mmm, parentpath, WorkDays, NotWorkDays, WeanTimes, BirthIntervalDays, LastMatingTime, LastMatingCheckTime, LastBackloveTime, LastNonpregnantTime, LastAbortionTime, LastBirthTime, LastWeanTime);
        }
        
        public string Inserts(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    string EarNumber, 
                    string DraneraCodd_Sex, 
                    int PigstyID, 
                    string FatherEarNumber, 
                    string MatherEarNumber, 
                    string DraneraCodu_Variety, 
                    string DraneraCodu_Source, 
                    System.Nullable<System.DateTime> Birthday, 
                    decimal BirthWeight, 
                    decimal WeanWeight, 
                    System.Nullable<System.DateTime> IncomeDate, 
                    int IncomeDays, 
                    string DraneraCodu_InbreedDegree, 
                    string DraneraCodu_Rating, 
                    string DraneraCodd_IsOut, 
                    System.Nullable<System.DateTime> OutDate, 
                    string Remark, 
                    int LeftTeatNumber, 
                    int RightTeatNumber, 
                    int MatingTimes, 
                    int ConceptionTimes, 
                    int BackloveTimes, 
                    int NonpregnantTimes, 
                    int AbortionTimes, 
                    int BirthTimes, 
                    string DraneraCodd_OnlineStatus, 
                    string DraneraCodd_SowStatus, 
                    int MilkPerformance, 
                    int Piggys, 
                    string ff, 
                    string fm, 
                    string mf, 
                    string mm, 
                    string fff, 
                    string ffm, 
                    string fmf, 
                    string fmm, 
                    string mff, 
                    string mfm, 
                    string mmf, 
                    string mmm, 
                    string parentpath, 
                    int WorkDays, 
                    int NotWorkDays, 
                    int WeanTimes, 
                    int BirthIntervalDays, 
                    System.Nullable<System.DateTime> LastMatingTime, 
                    System.Nullable<System.DateTime> LastMatingCheckTime, 
                    System.Nullable<System.DateTime> LastBackloveTime, 
                    System.Nullable<System.DateTime> LastNonpregnantTime, 
                    System.Nullable<System.DateTime> LastAbortionTime, 
                    System.Nullable<System.DateTime> LastBirthTime, 
                    System.Nullable<System.DateTime> LastWeanTime) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, EarNumber, DraneraCodd_Sex, PigstyID, FatherEarNumber, MatherEarNumber, DraneraCodu_Variety, DraneraCodu_Source, Birthday, BirthWeight, WeanWeight, IncomeDate, IncomeDays, DraneraCodu_InbreedDegree, DraneraCodu_Rating, DraneraCodd_IsOut, OutDate, Remark, LeftTeatNumber, RightTeatNumber, MatingTimes, ConceptionTimes, BackloveTimes, NonpregnantTimes, AbortionTimes, BirthTimes, DraneraCodd_OnlineStatus, DraneraCodd_SowStatus, MilkPerformance, Piggys, ff, fm, mf, mm, fff, ffm, fmf, fmm, mff, mfm, mmf, mmm, parentpath, WorkDays, NotWorkDays, WeanTimes, BirthIntervalDays, LastMatingTime, LastMatingCheckTime, LastBackloveTime, LastNonpregnantTime, LastAbortionTime, LastBirthTime, LastWeanTime);
        }
        
        public int Insert(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    string EarNumber, 
                    string DraneraCodd_Sex, 
                    int PigstyID, 
                    string FatherEarNumber, 
                    string MatherEarNumber, 
                    string DraneraCodu_Variety, 
                    string DraneraCodu_Source, 
                    System.Nullable<System.DateTime> Birthday, 
                    decimal BirthWeight, 
                    decimal WeanWeight, 
                    System.Nullable<System.DateTime> IncomeDate, 
                    int IncomeDays, 
                    string DraneraCodu_InbreedDegree, 
                    string DraneraCodu_Rating, 
                    string DraneraCodd_IsOut, 
                    System.Nullable<System.DateTime> OutDate, 
                    string Remark, 
                    int LeftTeatNumber, 
                    int RightTeatNumber, 
                    int MatingTimes, 
                    int ConceptionTimes, 
                    int BackloveTimes, 
                    int NonpregnantTimes, 
                    int AbortionTimes, 
                    int BirthTimes, 
                    string DraneraCodd_OnlineStatus, 
                    string DraneraCodd_SowStatus, 
                    int MilkPerformance, 
                    int Piggys, 
                    string ff, 
                    string fm, 
                    string mf, 
                    string mm, 
                    string fff, 
                    string ffm, 
                    string fmf, 
                    string fmm, 
                    string mff, 
                    string mfm, 
                    string mmf, 
                    string mmm, 
                    string parentpath, 
                    int WorkDays, 
                    int NotWorkDays, 
                    int WeanTimes, 
                    int BirthIntervalDays, 
                    System.Nullable<System.DateTime> LastMatingTime, 
                    System.Nullable<System.DateTime> LastMatingCheckTime, 
                    System.Nullable<System.DateTime> LastBackloveTime, 
                    System.Nullable<System.DateTime> LastNonpregnantTime, 
                    System.Nullable<System.DateTime> LastAbortionTime, 
                    System.Nullable<System.DateTime> LastBirthTime, 
                    System.Nullable<System.DateTime> LastWeanTime) {
            return base.Channel.Insert(UserID, CorpID, DeptID, EarNumber, DraneraCodd_Sex, PigstyID, FatherEarNumber, MatherEarNumber, DraneraCodu_Variety, DraneraCodu_Source, Birthday, BirthWeight, WeanWeight, IncomeDate, IncomeDays, DraneraCodu_InbreedDegree, DraneraCodu_Rating, DraneraCodd_IsOut, OutDate, Remark, LeftTeatNumber, RightTeatNumber, MatingTimes, ConceptionTimes, BackloveTimes, NonpregnantTimes, AbortionTimes, BirthTimes, DraneraCodd_OnlineStatus, DraneraCodd_SowStatus, MilkPerformance, Piggys, ff, fm, mf, mm, fff, ffm, fmf, fmm, mff, mfm, mmf, mmm, parentpath, WorkDays, NotWorkDays, WeanTimes, BirthIntervalDays, LastMatingTime, LastMatingCheckTime, LastBackloveTime, LastNonpregnantTime, LastAbortionTime, LastBirthTime, LastWeanTime);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
        
        public System.Data.DataSet GetBreederEarNumberTable(string CorpID, int DeptID, string State) {
            return base.Channel.GetBreederEarNumberTable(CorpID, DeptID, State);
        }
    }
}
