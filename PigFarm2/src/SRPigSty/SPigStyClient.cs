namespace PigFarm2.SRPigSty {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SPigStyClient : System.ServiceModel.ClientBase<ISPigSty>, ISPigSty {
        
        public SPigStyClient() {
        }
        
        public SPigStyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SPigStyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigStyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigStyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getPigStyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getPigStyTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRPigSty.PigSty GetPigSty(string CorpID, int DeptID, int ID) {
            return base.Channel.GetPigSty(CorpID, DeptID, ID);
        }
        
        public PigFarm2.SRPigSty.PigSty GetPigStyByNumber(string CorpID, int DeptID, string PigStyNumber) {
            return base.Channel.GetPigStyByNumber(CorpID, DeptID, PigStyNumber);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(
                    int UserID, 
                    int ID, 
                    int FeedTowerID, 
                    int ParentID, 
                    string ParentPath, 
                    string PigstyNumber, 
                    int PigTypeID, 
                    int DeptID, 
                    string CorpID, 
                    int Layer, 
                    int Orders, 
                    int childs) {
            return base.Channel.Updates(UserID, ID, FeedTowerID, ParentID, ParentPath, PigstyNumber, PigTypeID, DeptID, CorpID, Layer, Orders, childs);
        }
        
        public int Update(int UserID, int ID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) {
            return base.Channel.Update(UserID, ID, FeedTowerID, ParentID, ParentPath, PigstyNumber, PigTypeID, DeptID, CorpID, Layer, Orders, childs);
        }
        
        public string Inserts(int UserID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) {
            return base.Channel.Inserts(UserID, FeedTowerID, ParentID, ParentPath, PigstyNumber, PigTypeID, DeptID, CorpID, Layer, Orders, childs);
        }
        
        public int Insert(int UserID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) {
            return base.Channel.Insert(UserID, FeedTowerID, ParentID, ParentPath, PigstyNumber, PigTypeID, DeptID, CorpID, Layer, Orders, childs);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
