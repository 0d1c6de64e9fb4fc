namespace PigFarm2.SRDrug {
    using System.Data;
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRDrug.ISDrug")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISDrug {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrug/GetPageCount", ReplyAction="http://tempuri.org/ISDrug/GetPageCountResponse")]
        int GetPageCount(string CorpID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrug/GetRecordCount", ReplyAction="http://tempuri.org/ISDrug/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrug/getDrugTable", ReplyAction="http://tempuri.org/ISDrug/getDrugTableResponse")]
        System.Data.DataSet getDrugTable(string CorpID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrug/GetDrug", ReplyAction="http://tempuri.org/ISDrug/GetDrugResponse")]
        PigFarm2.SRDrug.Drug GetDrug(string CorpID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrug/Delete", ReplyAction="http://tempuri.org/ISDrug/DeleteResponse")]
        int Delete(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrug/Update", ReplyAction="http://tempuri.org/ISDrug/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, string DraneraCodu_DrugClass, string DrugName, string UnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrug/Insert", ReplyAction="http://tempuri.org/ISDrug/InsertResponse")]
        int Insert(int UserID, string CorpID, string DraneraCodu_DrugClass, string DrugName, string UnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrug/GetNewID", ReplyAction="http://tempuri.org/ISDrug/GetNewIDResponse")]
        int GetNewID(string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrug/GetPrice", ReplyAction="http://tempuri.org/ISDrug/GetPriceResponse")]
        decimal GetPrice(string CorpID, int DeptID, int DrugID);
    }
}
