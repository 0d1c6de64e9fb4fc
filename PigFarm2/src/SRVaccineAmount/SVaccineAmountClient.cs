namespace PigFarm2.SRVaccineAmount {
    using System.Data;
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SVaccineAmountClient : System.ServiceModel.ClientBase<PigFarm2.SRVaccineAmount.ISVaccineAmount>, PigFarm2.SRVaccineAmount.ISVaccineAmount {
        
        public SVaccineAmountClient() {
        }
        
        public SVaccineAmountClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SVaccineAmountClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SVaccineAmountClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SVaccineAmountClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getVaccineAmountTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getVaccineAmountTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRVaccineAmount.VaccineAmount GetVaccineAmount(string CorpID, int DeptID, int ID) {
            return base.Channel.GetVaccineAmount(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Vaccine_VaccineName, decimal Amount, decimal RealAmount) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, InventoryDate, DraneraID_Vaccine_VaccineName, Amount, RealAmount);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Vaccine_VaccineName, decimal Amount, decimal RealAmount) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, InventoryDate, DraneraID_Vaccine_VaccineName, Amount, RealAmount);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Vaccine_VaccineName, decimal Amount, decimal RealAmount) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, InventoryDate, DraneraID_Vaccine_VaccineName, Amount, RealAmount);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Vaccine_VaccineName, decimal Amount, decimal RealAmount) {
            return base.Channel.Insert(UserID, CorpID, DeptID, InventoryDate, DraneraID_Vaccine_VaccineName, Amount, RealAmount);
        }
		
		public int GetNewID(string CorpID)
		{
			return base.Channel.GetNewID(CorpID);
		}
    }
}
