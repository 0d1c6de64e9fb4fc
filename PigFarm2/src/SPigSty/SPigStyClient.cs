namespace PigFarm2.SPigSty {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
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
        
        public bool ChackWorkingOrder(out string errorMsg, int styID, System.DateTime workTime) {
            return base.Channel.ChackWorkingOrder(out errorMsg, styID, workTime);
        }
    }
}
