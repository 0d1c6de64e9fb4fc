namespace PigFarm2.SRConsumables {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRConsumables.ISConsumables")]
    public interface ISConsumables {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/GetPageCount", ReplyAction="http://tempuri.org/ISConsumables/GetPageCountResponse")]
        int GetPageCount(string CorpID, string WhereStr, int PageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/GetRecordCount", ReplyAction="http://tempuri.org/ISConsumables/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, string WhereStr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/getConsumablesTable", ReplyAction="http://tempuri.org/ISConsumables/getConsumablesTableResponse")]
        System.Data.DataSet getConsumablesTable(string CorpID, string WhereStr, int PageSize, int PageNo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/GetConsumables", ReplyAction="http://tempuri.org/ISConsumables/GetConsumablesResponse")]
        Consumables GetConsumables(string CorpID, int ID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/Delete", ReplyAction="http://tempuri.org/ISConsumables/DeleteResponse")]
        int Delete(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/Update", ReplyAction="http://tempuri.org/ISConsumables/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, string DraneraCodu_ConsumablesClass, string ConsumablesName, string UnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/Insert", ReplyAction="http://tempuri.org/ISConsumables/InsertResponse")]
        int Insert(int UserID, string CorpID, string DraneraCodu_ConsumablesClass, string ConsumablesName, string UnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/GetNewID", ReplyAction="http://tempuri.org/ISConsumables/GetNewIDResponse")]
        int GetNewID(string CorpID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISConsumables/GetPrice", ReplyAction="http://tempuri.org/ISConsumables/GetPriceResponse")]
        decimal GetPrice(string CorpID, int DeptID, int ConsumablesID);
    }
}
