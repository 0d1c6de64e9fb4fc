namespace PigFarm2.SRChange {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SChangeClient : System.ServiceModel.ClientBase<PigFarm2.SRChange.ISChange>, PigFarm2.SRChange.ISChange {
        
        public SChangeClient() {
        }
        
        public SChangeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SChangeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SChangeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SChangeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getChangeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getChangeTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRChange.Change GetChange(string CorpID, int DeptID, int ID) {
            return base.Channel.GetChange(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> ChangeTime, int PigStyID, int ChangeTypeID, string ChangeReason, string EarNumber, int Amount, int PigDays, int Defects, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, ChangeTime, PigStyID, ChangeTypeID, ChangeReason, EarNumber, Amount, PigDays, Defects, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> ChangeTime, int PigStyID, int ChangeTypeID, string ChangeReason, string EarNumber, int Amount, int PigDays, int Defects, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, ChangeTime, PigStyID, ChangeTypeID, ChangeReason, EarNumber, Amount, PigDays, Defects, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> ChangeTime, int PigStyID, int ChangeTypeID, string ChangeReason, string EarNumber, int Amount, int PigDays, int Defects, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, ChangeTime, PigStyID, ChangeTypeID, ChangeReason, EarNumber, Amount, PigDays, Defects, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> ChangeTime, int PigStyID, int ChangeTypeID, string ChangeReason, string EarNumber, int Amount, int PigDays, int Defects, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark) {
            return base.Channel.Insert(UserID, CorpID, DeptID, ChangeTime, PigStyID, ChangeTypeID, ChangeReason, EarNumber, Amount, PigDays, Defects, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
