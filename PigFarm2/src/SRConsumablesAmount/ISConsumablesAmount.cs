namespace PigFarm2.SRConsumablesAmount
{
    using System.Data;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRConsumablesAmount.ISConsumablesAmount")]
    public interface ISConsumablesAmount
    {

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISConsumablesAmount/Exist", ReplyAction = "http://tempuri.org/ISConsumablesAmount/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISConsumablesAmount/GetPageCount", ReplyAction = "http://tempuri.org/ISConsumablesAmount/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISConsumablesAmount/GetRecordCount", ReplyAction = "http://tempuri.org/ISConsumablesAmount/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISConsumablesAmount/getConsumablesAmountTable", ReplyAction = "http://tempuri.org/ISConsumablesAmount/getConsumablesAmountTableResponse")]
        System.Data.DataSet getConsumablesAmountTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISConsumablesAmount/GetConsumablesAmount", ReplyAction = "http://tempuri.org/ISConsumablesAmount/GetConsumablesAmountResponse")]
        ConsumablesAmount GetConsumablesAmount(string CorpID, int DeptID, int ID);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISConsumablesAmount/Delete", ReplyAction = "http://tempuri.org/ISConsumablesAmount/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISConsumablesAmount/Updates", ReplyAction = "http://tempuri.org/ISConsumablesAmount/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, 
                       System.Nullable<System.DateTime> InventoryDate, 
                       int DraneraID_Consumables_ConsumablesName, 
                       decimal Amount, decimal RealAmount);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISConsumablesAmount/Update", ReplyAction = "http://tempuri.org/ISConsumablesAmount/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, 
                   System.Nullable<System.DateTime> InventoryDate, 
                   int DraneraID_Consumables_ConsumablesName, 
                   decimal Amount, decimal RealAmount);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISConsumablesAmount/Inserts", ReplyAction = "http://tempuri.org/ISConsumablesAmount/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, 
                       System.Nullable<System.DateTime> InventoryDate, 
                       int DraneraID_Consumables_ConsumablesName, 
                       decimal Amount, decimal RealAmount);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISConsumablesAmount/Insert", ReplyAction = "http://tempuri.org/ISConsumablesAmount/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, 
                   System.Nullable<System.DateTime> InventoryDate, 
                   int DraneraID_Consumables_ConsumablesName, 
                   decimal Amount, decimal RealAmount);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISConsumablesAmount/GetNewID", ReplyAction = "http://tempuri.org/ISConsumablesAmount/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
