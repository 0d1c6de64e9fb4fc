namespace PigFarm2.SRCorpPigFmParameter {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SCorpPigFmParameterClient : System.ServiceModel.ClientBase<ISCorpPigFmParameter>, ISCorpPigFmParameter {
        
        public SCorpPigFmParameterClient() {
        }
        
        public SCorpPigFmParameterClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public System.Data.DataSet getParameterTable(string CorpID) {
            return base.Channel.getParameterTable(CorpID);
        }
    }
}
