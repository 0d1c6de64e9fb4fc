namespace PigFarm2.SRPigSaleDetail {
    using System.Data;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SPigSaleDetailClient : System.ServiceModel.ClientBase<ISPigSaleDetail>, ISPigSaleDetail {
        
        public SPigSaleDetailClient() {
        }
        
        public SPigSaleDetailClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SPigSaleDetailClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigSaleDetailClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigSaleDetailClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public System.Data.DataSet getPigSaleDetailTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getPigSaleDetailTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigSaleDetail GetPigSaleDetail(string CorpID, int DeptID, int ID) {
            return base.Channel.GetPigSaleDetail(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int PigStyID, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, string DraneraCodd_PriceType, decimal Money) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, OrderNumber, SaleTime, PigStyID, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraCodd_PriceType, Money);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int PigStyID, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, string DraneraCodd_PriceType, decimal Money) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, OrderNumber, SaleTime, PigStyID, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraCodd_PriceType, Money);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int PigStyID, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, string DraneraCodd_PriceType, decimal Money) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, OrderNumber, SaleTime, PigStyID, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraCodd_PriceType, Money);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int PigStyID, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, string DraneraCodd_PriceType, decimal Money) {
            return base.Channel.Insert(UserID, CorpID, DeptID, OrderNumber, SaleTime, PigStyID, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraCodd_PriceType, Money);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
