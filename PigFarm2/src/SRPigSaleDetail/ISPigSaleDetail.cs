namespace PigFarm2.SRPigSaleDetail {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRPigSaleDetail.ISPigSaleDetail")]
    public interface ISPigSaleDetail {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSaleDetail/Exist", ReplyAction="http://tempuri.org/ISPigSaleDetail/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSaleDetail/GetPageCount", ReplyAction="http://tempuri.org/ISPigSaleDetail/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSaleDetail/GetRecordCount", ReplyAction="http://tempuri.org/ISPigSaleDetail/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSaleDetail/getPigSaleDetailTable", ReplyAction="http://tempuri.org/ISPigSaleDetail/getPigSaleDetailTableResponse")]
        System.Data.DataSet getPigSaleDetailTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSaleDetail/GetPigSaleDetail", ReplyAction="http://tempuri.org/ISPigSaleDetail/GetPigSaleDetailResponse")]
        PigFarm2.SRPigSaleDetail.PigSaleDetail GetPigSaleDetail(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSaleDetail/Delete", ReplyAction="http://tempuri.org/ISPigSaleDetail/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSaleDetail/Updates", ReplyAction="http://tempuri.org/ISPigSaleDetail/UpdatesResponse")]
        string Updates(
                    int UserID, 
                    int ID, 
                    string CorpID, 
                    int DeptID, 
                    int OrderNumber, 
                    System.Nullable<System.DateTime> SaleTime, 
                    int PigStyID, 
                    string SowEarNumber, 
                    string EarNumber, 
                    int Amount, 
                    decimal Weight, 
                    decimal Price, 
                    string DraneraCodd_PriceType, 
                    decimal Money);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSaleDetail/Update", ReplyAction="http://tempuri.org/ISPigSaleDetail/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int PigStyID, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, string DraneraCodd_PriceType, decimal Money);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSaleDetail/Inserts", ReplyAction="http://tempuri.org/ISPigSaleDetail/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int PigStyID, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, string DraneraCodd_PriceType, decimal Money);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSaleDetail/Insert", ReplyAction="http://tempuri.org/ISPigSaleDetail/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int OrderNumber, System.Nullable<System.DateTime> SaleTime, int PigStyID, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, string DraneraCodd_PriceType, decimal Money);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSaleDetail/GetNewID", ReplyAction="http://tempuri.org/ISPigSaleDetail/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
