namespace PigFarm2.SRWean {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SWeanClient : System.ServiceModel.ClientBase<ISWean>, ISWean {
        
        public SWeanClient() {
        }
        
        public SWeanClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SWeanClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SWeanClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SWeanClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getWeanTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getWeanTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public Wean GetWean(string CorpID, int DeptID, int ID) {
            return base.Channel.GetWean(CorpID, DeptID, ID);
        }
        
        public string Deletes(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Deletes(CorpID, DeptID, WhereStr);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> WeanTime, string SowEarNumber, string EarNumber, int Amount, int Defects, decimal Weight, int IntoPigStyID, int IntoPigStyID1, int MilkPerformance, string Remark, int BirthID) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, PigStyID, WeanTime, SowEarNumber, EarNumber, Amount, Defects, Weight, IntoPigStyID, IntoPigStyID1, MilkPerformance, Remark, BirthID);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> WeanTime, string SowEarNumber, string EarNumber, int Amount, int Defects, decimal Weight, int IntoPigStyID, int IntoPigStyID1, int MilkPerformance, string Remark, int BirthID) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, PigStyID, WeanTime, SowEarNumber, EarNumber, Amount, Defects, Weight, IntoPigStyID, IntoPigStyID1, MilkPerformance, Remark, BirthID);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> WeanTime, string SowEarNumber, string EarNumber, int Amount, int Defects, decimal Weight, int IntoPigStyID, int IntoPigStyID1, int MilkPerformance, string Remark, int BirthID) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, PigStyID, WeanTime, SowEarNumber, EarNumber, Amount, Defects, Weight, IntoPigStyID, IntoPigStyID1, MilkPerformance, Remark, BirthID);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, System.Nullable<System.DateTime> WeanTime, string SowEarNumber, string EarNumber, int Amount, int Defects, decimal Weight, int IntoPigStyID, int IntoPigStyID1, int MilkPerformance, string Remark, int BirthID) {
            return base.Channel.Insert(UserID, CorpID, DeptID, PigStyID, WeanTime, SowEarNumber, EarNumber, Amount, Defects, Weight, IntoPigStyID, IntoPigStyID1, MilkPerformance, Remark, BirthID);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
