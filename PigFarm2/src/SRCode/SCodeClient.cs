namespace PigFarm2.SRCode {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SCodeClient : System.ServiceModel.ClientBase<PigFarm2.SRCode.ISCode>, PigFarm2.SRCode.ISCode {
        
        public SCodeClient() {
        }
        
        public SCodeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SCodeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SCodeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SCodeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet getCodeTable(string WhereStr) {
            return base.Channel.getCodeTable(WhereStr);
        }
        
        public PigFarm2.SRCode.Code GetCode(string CodeTypeCode, string CodeCode) {
            return base.Channel.GetCode(CodeTypeCode, CodeCode);
        }
        
        public int Delete(string CorpID, string WhereStr) {
            return base.Channel.Delete(CorpID, WhereStr);
        }
        
        public int Update(int ID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) {
            return base.Channel.Update(ID, CodeTypeCode, CodeCode, CodeName, CorpID);
        }
        
        public int Insert(int UserID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) {
            return base.Channel.Insert(UserID, CodeTypeCode, CodeCode, CodeName, CorpID);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
