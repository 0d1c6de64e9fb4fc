namespace PigFarm2.SRMating {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SMatingClient : System.ServiceModel.ClientBase<ISMating>, ISMating {
        
        public SMatingClient() {
        }
        
        public SMatingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMatingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMatingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMatingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getMatingTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getMatingTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRMating.Mating GetMating(string CorpID, int DeptID, int ID) {
            return base.Channel.GetMating(CorpID, DeptID, ID);
        }
        
        public string Deletes(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Deletes(CorpID, DeptID, WhereStr);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> MatingTime, string SowEarNumber, string BoarEarNumber, string BoarEarNumber1, System.Nullable<System.DateTime> ExpectedBirthDate, System.Nullable<System.DateTime> BackloveTime, System.Nullable<System.DateTime> NonpregnantTime, System.Nullable<System.DateTime> AbortionTime, System.Nullable<System.DateTime> BirthTime, System.Nullable<System.DateTime> WeanTime, string remark, string BreedingStaff, int WeanMatingDays) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, PigStyID, MatingTime, SowEarNumber, BoarEarNumber, BoarEarNumber1, ExpectedBirthDate, BackloveTime, NonpregnantTime, AbortionTime, BirthTime, WeanTime, remark, BreedingStaff, WeanMatingDays);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> MatingTime, string SowEarNumber, string BoarEarNumber, string BoarEarNumber1, System.Nullable<System.DateTime> ExpectedBirthDate, System.Nullable<System.DateTime> BackloveTime, System.Nullable<System.DateTime> NonpregnantTime, System.Nullable<System.DateTime> AbortionTime, System.Nullable<System.DateTime> BirthTime, System.Nullable<System.DateTime> WeanTime, string remark, string BreedingStaff, int WeanMatingDays) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, PigStyID, MatingTime, SowEarNumber, BoarEarNumber, BoarEarNumber1, ExpectedBirthDate, BackloveTime, NonpregnantTime, AbortionTime, BirthTime, WeanTime, remark, BreedingStaff, WeanMatingDays);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> MatingTime, string SowEarNumber, string BoarEarNumber, string BoarEarNumber1, System.Nullable<System.DateTime> ExpectedBirthDate, System.Nullable<System.DateTime> BackloveTime, System.Nullable<System.DateTime> NonpregnantTime, System.Nullable<System.DateTime> AbortionTime, System.Nullable<System.DateTime> BirthTime, System.Nullable<System.DateTime> WeanTime, string remark, string BreedingStaff, int WeanMatingDays) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, PigStyID, MatingTime, SowEarNumber, BoarEarNumber, BoarEarNumber1, ExpectedBirthDate, BackloveTime, NonpregnantTime, AbortionTime, BirthTime, WeanTime, remark, BreedingStaff, WeanMatingDays);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> MatingTime, string SowEarNumber, string BoarEarNumber, string BoarEarNumber1, System.Nullable<System.DateTime> ExpectedBirthDate, System.Nullable<System.DateTime> BackloveTime, System.Nullable<System.DateTime> NonpregnantTime, System.Nullable<System.DateTime> AbortionTime, System.Nullable<System.DateTime> BirthTime, System.Nullable<System.DateTime> WeanTime, string remark, string BreedingStaff, int WeanMatingDays) {
            return base.Channel.Insert(UserID, CorpID, DeptID, PigStyID, MatingTime, SowEarNumber, BoarEarNumber, BoarEarNumber1, ExpectedBirthDate, BackloveTime, NonpregnantTime, AbortionTime, BirthTime, WeanTime, remark, BreedingStaff, WeanMatingDays);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
