namespace PigFarm2.SRPiggyBreeder {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SPiggyBreederClient : System.ServiceModel.ClientBase<ISPiggyBreeder>, ISPiggyBreeder {
        
        public SPiggyBreederClient() {
        }
        
        public SPiggyBreederClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SPiggyBreederClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPiggyBreederClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPiggyBreederClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getPiggyBreederTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getPiggyBreederTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PiggyBreeder GetPiggyBreeder(string CorpID, int DeptID, int ID) {
            return base.Channel.GetPiggyBreeder(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, System.Nullable<System.DateTime> WeanTime, string Remark, int BirthID) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, BreederTime, PigStyID, SowEarNumber, EarNumber, DraneraCodd_Sex, BirthWeight, DraneraCodu_Variety, FosterSowEarNumber, WeanTime, Remark, BirthID);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, System.Nullable<System.DateTime> WeanTime, string Remark, int BirthID) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, BreederTime, PigStyID, SowEarNumber, EarNumber, DraneraCodd_Sex, BirthWeight, DraneraCodu_Variety, FosterSowEarNumber, WeanTime, Remark, BirthID);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, System.Nullable<System.DateTime> WeanTime, string Remark, int BirthID) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, BreederTime, PigStyID, SowEarNumber, EarNumber, DraneraCodd_Sex, BirthWeight, DraneraCodu_Variety, FosterSowEarNumber, WeanTime, Remark, BirthID);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, System.Nullable<System.DateTime> WeanTime, string Remark, int BirthID) {
            return base.Channel.Insert(UserID, CorpID, DeptID, BreederTime, PigStyID, SowEarNumber, EarNumber, DraneraCodd_Sex, BirthWeight, DraneraCodu_Variety, FosterSowEarNumber, WeanTime, Remark, BirthID);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
