namespace PigFarm2.SRBoarCheck {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SBoarCheckClient : System.ServiceModel.ClientBase<ISBoarCheck>, ISBoarCheck {
        
        public SBoarCheckClient() {
        }
        
        public SBoarCheckClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SBoarCheckClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SBoarCheckClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SBoarCheckClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getBoarCheckTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getBoarCheckTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public BoarCheck GetBoarCheck(string CorpID, int DeptID, int ID) {
            return base.Channel.GetBoarCheck(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> CheckTime, 
                    string EarNumber, 
                    decimal SemenPick, 
                    decimal SemenLooks, 
                    decimal SemenDensity, 
                    decimal SemenLive, 
                    decimal SemenDeformity) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, CheckTime, EarNumber, SemenPick, SemenLooks, SemenDensity, SemenLive, SemenDeformity);
        }
        
        public int Update(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> CheckTime, 
                    string EarNumber, 
                    decimal SemenPick, 
                    decimal SemenLooks, 
                    decimal SemenDensity, 
                    decimal SemenLive, 
                    decimal SemenDeformity) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, CheckTime, EarNumber, SemenPick, SemenLooks, SemenDensity, SemenLive, SemenDeformity);
        }
        
        public string Inserts(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> CheckTime, 
                    string EarNumber, 
                    decimal SemenPick, 
                    decimal SemenLooks, 
                    decimal SemenDensity, 
                    decimal SemenLive, 
                    decimal SemenDeformity) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, CheckTime, EarNumber, SemenPick, SemenLooks, SemenDensity, SemenLive, SemenDeformity);
        }
        
        public int Insert(
                    int UserID, 
                    string CorpID, 
                    int DeptID, 
                    System.Nullable<System.DateTime> CheckTime, 
                    string EarNumber, 
                    decimal SemenPick, 
                    decimal SemenLooks, 
                    decimal SemenDensity, 
                    decimal SemenLive, 
                    decimal SemenDeformity) {
            return base.Channel.Insert(UserID, CorpID, DeptID, CheckTime, EarNumber, SemenPick, SemenLooks, SemenDensity, SemenLive, SemenDeformity);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
