namespace PigFarm2.SRPigType {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRPigType.ISPigType")]
    public interface ISPigType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigType/getPigTypeTable", ReplyAction="http://tempuri.org/ISPigType/getPigTypeTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRPigType.ServiceException), Action="http://tempuri.org/ISPigType/getPigTypeTableServiceExceptionFault", Name="ServiceException")]
        System.Data.DataSet getPigTypeTable();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigType/getChangeTypeTable", ReplyAction="http://tempuri.org/ISPigType/getChangeTypeTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRPigType.ServiceException), Action="http://tempuri.org/ISPigType/getChangeTypeTableServiceExceptionFault", Name="ServiceException")]
        System.Data.DataSet getChangeTypeTable();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigType/GetChangeType", ReplyAction="http://tempuri.org/ISPigType/GetChangeTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRPigType.ServiceException), Action="http://tempuri.org/ISPigType/GetChangeTypeServiceExceptionFault", Name="ServiceException")]
        ChangeType GetChangeType(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigType/getPigTypeList", ReplyAction="http://tempuri.org/ISPigType/getPigTypeListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRPigType.ServiceException), Action="http://tempuri.org/ISPigType/getPigTypeListServiceExceptionFault", Name="ServiceException")]
        PigFarm2.SRPigType.PigType[] getPigTypeList();
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISPigTypeChannel : ISPigType, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class SPigTypeClient : System.ServiceModel.ClientBase<ISPigType>, ISPigType {
        
        /// <remarks/>
        public SPigTypeClient() {
        }
        
        /// <remarks/>
        public SPigTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public SPigTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SPigTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SPigTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public System.Data.DataSet getPigTypeTable() {
            return base.Channel.getPigTypeTable();
        }
        
        /// <remarks/>
        public System.Data.DataSet getChangeTypeTable() {
            return base.Channel.getChangeTypeTable();
        }
        
        /// <remarks/>
        public ChangeType GetChangeType(int ID) {
            return base.Channel.GetChangeType(ID);
        }
        
        /// <remarks/>
        public PigFarm2.SRPigType.PigType[] getPigTypeList() {
            return base.Channel.getPigTypeList();
        }
    }
}
