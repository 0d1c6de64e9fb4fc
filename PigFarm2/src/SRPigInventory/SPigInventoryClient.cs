namespace PigFarm2.SRPigInventory {
    using System.Data;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SPigInventoryClient : System.ServiceModel.ClientBase<PigFarm2.SRPigInventory.ISPigInventory>, PigFarm2.SRPigInventory.ISPigInventory {
        public SPigInventoryClient() {
        }
        
        public SPigInventoryClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SPigInventoryClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigInventoryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigInventoryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getPigInventoryTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getPigInventoryTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRPigInventory.PigInventory GetPigInventory(string CorpID, int DeptID, int ID) {
            return base.Channel.GetPigInventory(CorpID, DeptID, ID);
        }
        
        public string Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, string PlanName, System.Nullable<System.DateTime> InventoryDate, string Remark, int State) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, PlanName, InventoryDate, Remark, State);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, string PlanName, System.Nullable<System.DateTime> InventoryDate, string Remark, int State) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, PlanName, InventoryDate, Remark, State);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, string PlanName, System.Nullable<System.DateTime> InventoryDate, string Remark, int State) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, PlanName, InventoryDate, Remark, State);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, string PlanName, System.Nullable<System.DateTime> InventoryDate, string Remark, int State) {
            return base.Channel.Insert(UserID, CorpID, DeptID, PlanName, InventoryDate, Remark, State);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
        
        public bool GenarateInventoryDetails(string CorpID, int DeptID, int UserID, int InventoryID, System.DateTime InventoryDate) {
            return base.Channel.GenarateInventoryDetails(CorpID, DeptID, UserID, InventoryID, InventoryDate);
        }
        
        public string Check(int UserID, string CorpID, int DeptID, int ID) {
            return base.Channel.Check(UserID, CorpID, DeptID, ID);
        }
    }
}
