namespace PigFarm2.SRPigAmount {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SPigAmountClient : System.ServiceModel.ClientBase<PigFarm2.SRPigAmount.ISPigAmount>, PigFarm2.SRPigAmount.ISPigAmount {
        
        public SPigAmountClient() {
        }
        
        public SPigAmountClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SPigAmountClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigAmountClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigAmountClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getPigAmountTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getPigAmountTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRPigAmount.PigAmount GetPigAmount(string CorpID, int DeptID, int ID) {
            return base.Channel.GetPigAmount(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int PigInventoryID, System.Nullable<System.DateTime> InventoryDate, int PigTypeID, string MatherEarNumber, string EarNumber, int Amount, decimal Weight, int RealAmount, decimal RealWeight, int State) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, PigStyID, PigInventoryID, InventoryDate, PigTypeID, MatherEarNumber, EarNumber, Amount, Weight, RealAmount, RealWeight, State);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int PigInventoryID, System.Nullable<System.DateTime> InventoryDate, int PigTypeID, string MatherEarNumber, string EarNumber, int Amount, decimal Weight, int RealAmount, decimal RealWeight, int State) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, PigStyID, PigInventoryID, InventoryDate, PigTypeID, MatherEarNumber, EarNumber, Amount, Weight, RealAmount, RealWeight, State);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int PigInventoryID, System.Nullable<System.DateTime> InventoryDate, int PigTypeID, string MatherEarNumber, string EarNumber, int Amount, decimal Weight, int RealAmount, decimal RealWeight, int State) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, PigStyID, PigInventoryID, InventoryDate, PigTypeID, MatherEarNumber, EarNumber, Amount, Weight, RealAmount, RealWeight, State);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int PigInventoryID, System.Nullable<System.DateTime> InventoryDate, int PigTypeID, string MatherEarNumber, string EarNumber, int Amount, decimal Weight, int RealAmount, decimal RealWeight, int State) {
            return base.Channel.Insert(UserID, CorpID, DeptID, PigStyID, PigInventoryID, InventoryDate, PigTypeID, MatherEarNumber, EarNumber, Amount, Weight, RealAmount, RealWeight, State);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
        
        public string Check(int UserID, string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Check(UserID, CorpID, DeptID, WhereStr);
        }
    }
}
