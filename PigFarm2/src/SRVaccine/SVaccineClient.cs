namespace PigFarm2.SRVaccine {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SVaccineClient : System.ServiceModel.ClientBase<ISVaccine>, ISVaccine {
        
        public SVaccineClient() {
        }
        
        public SVaccineClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SVaccineClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SVaccineClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SVaccineClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetPageCount(string CorpID, string WhereStr, int PageSize) {
            return base.Channel.GetPageCount(CorpID, WhereStr, PageSize);
        }
        
        public int GetRecordCount(string CorpID, string WhereStr) {
            return base.Channel.GetRecordCount(CorpID, WhereStr);
        }
        
        public System.Data.DataSet getVaccineTable(string CorpID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getVaccineTable(CorpID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRVaccine.Vaccine GetVaccine(string CorpID, int ID) {
            return base.Channel.GetVaccine(CorpID, ID);
        }
        
        public int Delete(string CorpID, string WhereStr) {
            return base.Channel.Delete(CorpID, WhereStr);
        }
        
        public int Update(int UserID, int ID, string CorpID, string DraneraCodu_VaccineClass, string VaccineName, string UnitName) {
            return base.Channel.Update(UserID, ID, CorpID, DraneraCodu_VaccineClass, VaccineName, UnitName);
        }
        
        public int Insert(int UserID, string CorpID, string DraneraCodu_VaccineClass, string VaccineName, string UnitName) {
            return base.Channel.Insert(UserID, CorpID, DraneraCodu_VaccineClass, VaccineName, UnitName);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
        
        public decimal GetPrice(string CorpID, int DeptID, int VaccineID) {
            return base.Channel.GetPrice(CorpID, DeptID, VaccineID);
        }
    }
}
