namespace PigFarm2.SRPigSale {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRPigSale.ISPigSale")]
    public interface ISPigSale {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSale/Exist", ReplyAction="http://tempuri.org/ISPigSale/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSale/GetPageCount", ReplyAction="http://tempuri.org/ISPigSale/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSale/GetRecordCount", ReplyAction="http://tempuri.org/ISPigSale/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSale/getPigSaleTable", ReplyAction="http://tempuri.org/ISPigSale/getPigSaleTableResponse")]
        System.Data.DataSet getPigSaleTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSale/GetPigSale", ReplyAction="http://tempuri.org/ISPigSale/GetPigSaleResponse")]
        PigFarm2.SRPigSale.PigSale GetPigSale(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSale/Delete", ReplyAction="http://tempuri.org/ISPigSale/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSale/Updates", ReplyAction="http://tempuri.org/ISPigSale/UpdatesResponse")]
        string Updates(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    int OrderNumber, 
                    System.Nullable<System.DateTime> SaleTime, 
                    int DraneraID_Company_CompanyName, 
                    decimal Discount, 
                    decimal SaleMoney, 
                    decimal RealMoney, 
                    int DraneraID_Staff_RealName, 
                    decimal SalerPercent, 
                    string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSale/Update", ReplyAction="http://tempuri.org/ISPigSale/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int DraneraID_Company_CompanyName, decimal Discount, decimal SaleMoney, decimal RealMoney, int DraneraID_Staff_RealName, decimal SalerPercent, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSale/Inserts", ReplyAction="http://tempuri.org/ISPigSale/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int DraneraID_Company_CompanyName, decimal Discount, decimal SaleMoney, decimal RealMoney, int DraneraID_Staff_RealName, decimal SalerPercent, string Remark, System.Data.DataSet PSDS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSale/Insert", ReplyAction="http://tempuri.org/ISPigSale/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int DraneraID_Company_CompanyName, decimal Discount, decimal SaleMoney, decimal RealMoney, int DraneraID_Staff_RealName, decimal SalerPercent, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSale/GetNewID", ReplyAction="http://tempuri.org/ISPigSale/GetNewIDResponse")]
        int GetNewID(string CorpID, int DeptID);
    }
}
