namespace PigFarm2.SRConsumablesBuy {
    using System.Data;
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRConsumablesBuy.ISConsumablesBuy")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISConsumablesBuy {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesBuy/Exist", ReplyAction="http://tempuri.org/ISConsumablesBuy/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesBuy/GetPageCount", ReplyAction="http://tempuri.org/ISConsumablesBuy/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesBuy/GetRecordCount", ReplyAction="http://tempuri.org/ISConsumablesBuy/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesBuy/getConsumablesBuyTable", ReplyAction="http://tempuri.org/ISConsumablesBuy/getConsumablesBuyTableResponse")]
        System.Data.DataSet getConsumablesBuyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesBuy/GetConsumablesBuy", ReplyAction="http://tempuri.org/ISConsumablesBuy/GetConsumablesBuyResponse")]
        PigFarm2.SRConsumablesBuy.ConsumablesBuy GetConsumablesBuy(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesBuy/Delete", ReplyAction="http://tempuri.org/ISConsumablesBuy/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesBuy/Updates", ReplyAction="http://tempuri.org/ISConsumablesBuy/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesBuy/Update", ReplyAction="http://tempuri.org/ISConsumablesBuy/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesBuy/Inserts", ReplyAction="http://tempuri.org/ISConsumablesBuy/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesBuy/Insert", ReplyAction="http://tempuri.org/ISConsumablesBuy/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumablesBuy/GetNewID", ReplyAction="http://tempuri.org/ISConsumablesBuy/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
