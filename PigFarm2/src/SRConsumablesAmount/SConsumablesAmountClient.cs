namespace PigFarm2.SRConsumablesAmount {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SConsumablesAmountClient : System.ServiceModel.ClientBase<ISConsumablesAmount>, ISConsumablesAmount {
        
        public SConsumablesAmountClient() {
        }
        
        public SConsumablesAmountClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SConsumablesAmountClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SConsumablesAmountClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SConsumablesAmountClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getConsumablesAmountTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getConsumablesAmountTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public ConsumablesAmount GetConsumablesAmount(string CorpID, int DeptID, int ID) {
            return base.Channel.GetConsumablesAmount(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Consumables_ConsumablesName, decimal Amount, decimal RealAmount) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, InventoryDate, DraneraID_Consumables_ConsumablesName, Amount, RealAmount);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Consumables_ConsumablesName, decimal Amount, decimal RealAmount) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, InventoryDate, DraneraID_Consumables_ConsumablesName, Amount, RealAmount);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Consumables_ConsumablesName, decimal Amount, decimal RealAmount) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, InventoryDate, DraneraID_Consumables_ConsumablesName, Amount, RealAmount);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Consumables_ConsumablesName, decimal Amount, decimal RealAmount) {
            return base.Channel.Insert(UserID, CorpID, DeptID, InventoryDate, DraneraID_Consumables_ConsumablesName, Amount, RealAmount);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
