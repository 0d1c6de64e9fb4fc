namespace PigFarm2.SRPigSale {
    using System.Data;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SPigSaleClient : System.ServiceModel.ClientBase<ISPigSale>, ISPigSale {
        
        public SPigSaleClient() {
        }
        
        public SPigSaleClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SPigSaleClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigSaleClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigSaleClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getPigSaleTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getPigSaleTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigSale GetPigSale(string CorpID, int DeptID, int ID) {
            return base.Channel.GetPigSale(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int DraneraID_Company_CompanyName, decimal Discount, decimal SaleMoney, decimal RealMoney, int DraneraID_Staff_RealName, decimal SalerPercent, string Remark) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, OrderNumber, SaleTime, DraneraID_Company_CompanyName, Discount, SaleMoney, RealMoney, DraneraID_Staff_RealName, SalerPercent, Remark);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int DraneraID_Company_CompanyName, decimal Discount, decimal SaleMoney, decimal RealMoney, int DraneraID_Staff_RealName, decimal SalerPercent, string Remark) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, OrderNumber, SaleTime, DraneraID_Company_CompanyName, Discount, SaleMoney, RealMoney, DraneraID_Staff_RealName, SalerPercent, Remark);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int DraneraID_Company_CompanyName, decimal Discount, decimal SaleMoney, decimal RealMoney, int DraneraID_Staff_RealName, decimal SalerPercent, string Remark, System.Data.DataSet PSDS) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, OrderNumber, SaleTime, DraneraID_Company_CompanyName, Discount, SaleMoney, RealMoney, DraneraID_Staff_RealName, SalerPercent, Remark, PSDS);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int DraneraID_Company_CompanyName, decimal Discount, decimal SaleMoney, decimal RealMoney, int DraneraID_Staff_RealName, decimal SalerPercent, string Remark) {
            return base.Channel.Insert(UserID, CorpID, DeptID, OrderNumber, SaleTime, DraneraID_Company_CompanyName, Discount, SaleMoney, RealMoney, DraneraID_Staff_RealName, SalerPercent, Remark);
        }
        
        public int GetNewID(string CorpID, int DeptID) {
            return base.Channel.GetNewID(CorpID, DeptID);
        }
    }
}
