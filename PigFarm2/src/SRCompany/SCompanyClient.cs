namespace PigFarm2.SRCompany {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SCompanyClient : System.ServiceModel.ClientBase<ISCompany>, ISCompany {
        
        public SCompanyClient() {
        }
        
        public SCompanyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SCompanyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SCompanyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SCompanyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetPageCount(string CorpID, string WhereStr, int PageSize) {
            return base.Channel.GetPageCount(CorpID, WhereStr, PageSize);
        }
        
        public int GetRecordCount(string CorpID, string WhereStr) {
            return base.Channel.GetRecordCount(CorpID, WhereStr);
        }
        
        public System.Data.DataSet getCompanyTable(string CorpID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getCompanyTable(CorpID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRCompany.Company GetCompany(string CorpID, int ID) {
            return base.Channel.GetCompany(CorpID, ID);
        }
        
        public int Delete(string CorpID, string WhereStr) {
            return base.Channel.Delete(CorpID, WhereStr);
        }
        
        public int Update(int UserID, int ID, string CorpID, string CompanyName, string Address, string Contactor, string Tel, string MobileTel) {
            return base.Channel.Update(UserID, ID, CorpID, CompanyName, Address, Contactor, Tel, MobileTel);
        }
        
        public int Insert(int UserID, string CorpID, string CompanyName, string Address, string Contactor, string Tel, string MobileTel) {
            return base.Channel.Insert(UserID, CorpID, CompanyName, Address, Contactor, Tel, MobileTel);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
