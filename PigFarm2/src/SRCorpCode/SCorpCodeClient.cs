namespace PigFarm2.SRCorpCode {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SCorpCodeClient : System.ServiceModel.ClientBase<PigFarm2.SRCorpCode.ISCorpCode>, PigFarm2.SRCorpCode.ISCorpCode {
        
        public SCorpCodeClient() {
        }
        
        public SCorpCodeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SCorpCodeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SCorpCodeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SCorpCodeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet getCorpCodeTable(string CorpID, string WhereStr) {
            return base.Channel.getCorpCodeTable(CorpID, WhereStr);
        }
        
        public PigFarm2.SRCorpCode.CorpCode GetCorpCode(string CorpID, int DeptID, int ID) {
            return base.Channel.GetCorpCode(CorpID, DeptID, ID);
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
