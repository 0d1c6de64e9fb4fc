namespace PigFarm2.SRConsumables {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRConsumables.ISConsumables")]
    public interface ISConsumables {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/GetPageCount", ReplyAction="http://tempuri.org/ISConsumables/GetPageCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRConsumables.ServiceException), Action="http://tempuri.org/ISConsumables/GetPageCountServiceExceptionFault", Name="ServiceException")]
        int GetPageCount(string CorpID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/GetRecordCount", ReplyAction="http://tempuri.org/ISConsumables/GetRecordCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRConsumables.ServiceException), Action="http://tempuri.org/ISConsumables/GetRecordCountServiceExceptionFault", Name="ServiceException")]
        int GetRecordCount(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/getConsumablesTable", ReplyAction="http://tempuri.org/ISConsumables/getConsumablesTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRConsumables.ServiceException), Action="http://tempuri.org/ISConsumables/getConsumablesTableServiceExceptionFault", Name="ServiceException")]
        System.Data.DataSet getConsumablesTable(string CorpID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/GetConsumables", ReplyAction="http://tempuri.org/ISConsumables/GetConsumablesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRConsumables.ServiceException), Action="http://tempuri.org/ISConsumables/GetConsumablesServiceExceptionFault", Name="ServiceException")]
        Consumables GetConsumables(string CorpID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/Delete", ReplyAction="http://tempuri.org/ISConsumables/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRConsumables.ServiceException), Action="http://tempuri.org/ISConsumables/DeleteServiceExceptionFault", Name="ServiceException")]
        int Delete(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/Update", ReplyAction="http://tempuri.org/ISConsumables/UpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRConsumables.ServiceException), Action="http://tempuri.org/ISConsumables/UpdateServiceExceptionFault", Name="ServiceException")]
        int Update(int UserID, int ID, string CorpID, string DraneraCodu_ConsumablesClass, string ConsumablesName, string UnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/Insert", ReplyAction="http://tempuri.org/ISConsumables/InsertResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRConsumables.ServiceException), Action="http://tempuri.org/ISConsumables/InsertServiceExceptionFault", Name="ServiceException")]
        int Insert(int UserID, string CorpID, string DraneraCodu_ConsumablesClass, string ConsumablesName, string UnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/GetNewID", ReplyAction="http://tempuri.org/ISConsumables/GetNewIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRConsumables.ServiceException), Action="http://tempuri.org/ISConsumables/GetNewIDServiceExceptionFault", Name="ServiceException")]
        int GetNewID(string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/GetPrice", ReplyAction="http://tempuri.org/ISConsumables/GetPriceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRConsumables.ServiceException), Action="http://tempuri.org/ISConsumables/GetPriceServiceExceptionFault", Name="ServiceException")]
        decimal GetPrice(string CorpID, int DeptID, int ConsumablesID);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISConsumablesChannel : ISConsumables, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class SConsumablesClient : System.ServiceModel.ClientBase<ISConsumables>, ISConsumables {
        
        /// <remarks/>
        public SConsumablesClient() {
        }
        
        /// <remarks/>
        public SConsumablesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public SConsumablesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SConsumablesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SConsumablesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public int GetPageCount(string CorpID, string WhereStr, int PageSize) {
            return base.Channel.GetPageCount(CorpID, WhereStr, PageSize);
        }
        
        /// <remarks/>
        public int GetRecordCount(string CorpID, string WhereStr) {
            return base.Channel.GetRecordCount(CorpID, WhereStr);
        }
        
        /// <remarks/>
        public System.Data.DataSet getConsumablesTable(string CorpID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getConsumablesTable(CorpID, WhereStr, PageSize, PageNo);
        }
        
        /// <remarks/>
        public Consumables GetConsumables(string CorpID, int ID) {
            return base.Channel.GetConsumables(CorpID, ID);
        }
        
        /// <remarks/>
        public int Delete(string CorpID, string WhereStr) {
            return base.Channel.Delete(CorpID, WhereStr);
        }
        
        /// <remarks/>
        public int Update(int UserID, int ID, string CorpID, string DraneraCodu_ConsumablesClass, string ConsumablesName, string UnitName) {
            return base.Channel.Update(UserID, ID, CorpID, DraneraCodu_ConsumablesClass, ConsumablesName, UnitName);
        }
        
        /// <remarks/>
        public int Insert(int UserID, string CorpID, string DraneraCodu_ConsumablesClass, string ConsumablesName, string UnitName) {
            return base.Channel.Insert(UserID, CorpID, DraneraCodu_ConsumablesClass, ConsumablesName, UnitName);
        }
        
        /// <remarks/>
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
        
        /// <remarks/>
        public decimal GetPrice(string CorpID, int DeptID, int ConsumablesID) {
            return base.Channel.GetPrice(CorpID, DeptID, ConsumablesID);
        }
    }
}
