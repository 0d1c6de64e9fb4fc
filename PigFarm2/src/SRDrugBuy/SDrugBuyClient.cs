namespace PigFarm2.SRDrugBuy {
    using System.Data;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SDrugBuyClient : System.ServiceModel.ClientBase<PigFarm2.SRDrugBuy.ISDrugBuy>, PigFarm2.SRDrugBuy.ISDrugBuy {
        public SDrugBuyClient() {
        }
        
        public SDrugBuyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SDrugBuyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SDrugBuyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SDrugBuyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getDrugBuyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getDrugBuyTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRDrugBuy.DrugBuy GetDrugBuy(string CorpID, int DeptID, int ID) {
            return base.Channel.GetDrugBuy(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, DraneraID_Drug_DrugName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, DraneraID_Drug_DrugName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, DraneraID_Drug_DrugName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark) {
            return base.Channel.Insert(UserID, CorpID, DeptID, DraneraID_Drug_DrugName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
