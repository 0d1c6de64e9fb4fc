namespace PigFarm2.SRConsumablesConsume {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SConsumablesConsumeClient : System.ServiceModel.ClientBase<PigFarm2.SRConsumablesConsume.ISConsumablesConsume>, PigFarm2.SRConsumablesConsume.ISConsumablesConsume {
        
        public SConsumablesConsumeClient() {
        }
        
        public SConsumablesConsumeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SConsumablesConsumeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SConsumablesConsumeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SConsumablesConsumeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getConsumablesConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getConsumablesConsumeTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRConsumablesConsume.ConsumablesConsume GetConsumablesConsume(string CorpID, int DeptID, int ID) {
            return base.Channel.GetConsumablesConsume(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int PigAmount, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> ConsumeTime, decimal Amount, decimal Price, string Remark) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, PigStyID, PigAmount, DraneraID_Consumables_ConsumablesName, ConsumeTime, Amount, Price, Remark);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int PigAmount, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> ConsumeTime, decimal Amount, decimal Price, string Remark) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, PigStyID, PigAmount, DraneraID_Consumables_ConsumablesName, ConsumeTime, Amount, Price, Remark);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int PigAmount, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> ConsumeTime, decimal Amount, decimal Price, string Remark) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, PigStyID, PigAmount, DraneraID_Consumables_ConsumablesName, ConsumeTime, Amount, Price, Remark);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int PigAmount, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> ConsumeTime, decimal Amount, decimal Price, string Remark) {
            return base.Channel.Insert(UserID, CorpID, DeptID, PigStyID, PigAmount, DraneraID_Consumables_ConsumablesName, ConsumeTime, Amount, Price, Remark);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
