namespace PigFarm2.SRVaccineConsume {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SVaccineConsumeClient : System.ServiceModel.ClientBase<ISVaccineConsume>, ISVaccineConsume {
        
        public SVaccineConsumeClient() {
        }
        
        public SVaccineConsumeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SVaccineConsumeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SVaccineConsumeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SVaccineConsumeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getVaccineConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getVaccineConsumeTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public VaccineConsume GetVaccineConsume(string CorpID, int DeptID, int ID) {
            return base.Channel.GetVaccineConsume(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, PigStyID, DraneraID_Vaccine_VaccineName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, PigStyID, DraneraID_Vaccine_VaccineName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, PigStyID, DraneraID_Vaccine_VaccineName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) {
            return base.Channel.Insert(UserID, CorpID, DeptID, PigStyID, DraneraID_Vaccine_VaccineName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
