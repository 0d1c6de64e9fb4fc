namespace PigFarm2.SRDrugBuy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRDrugBuy.ISDrugBuy")]
    public interface ISDrugBuy {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugBuy/Exist", ReplyAction="http://tempuri.org/ISDrugBuy/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugBuy/GetPageCount", ReplyAction="http://tempuri.org/ISDrugBuy/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugBuy/GetRecordCount", ReplyAction="http://tempuri.org/ISDrugBuy/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugBuy/getDrugBuyTable", ReplyAction="http://tempuri.org/ISDrugBuy/getDrugBuyTableResponse")]
        System.Data.DataSet getDrugBuyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugBuy/GetDrugBuy", ReplyAction="http://tempuri.org/ISDrugBuy/GetDrugBuyResponse")]
        PigFarm2.SRDrugBuy.DrugBuy GetDrugBuy(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugBuy/Delete", ReplyAction="http://tempuri.org/ISDrugBuy/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugBuy/Updates", ReplyAction="http://tempuri.org/ISDrugBuy/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugBuy/Update", ReplyAction="http://tempuri.org/ISDrugBuy/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugBuy/Inserts", ReplyAction="http://tempuri.org/ISDrugBuy/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugBuy/Insert", ReplyAction="http://tempuri.org/ISDrugBuy/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugBuy/GetNewID", ReplyAction="http://tempuri.org/ISDrugBuy/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
