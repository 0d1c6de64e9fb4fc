namespace PigFarm2.SRCompany {
    using System.Data;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRCompany.ISCompany")]
    public interface ISCompany {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCompany/GetPageCount", ReplyAction="http://tempuri.org/ISCompany/GetPageCountResponse")]
        int GetPageCount(string CorpID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCompany/GetRecordCount", ReplyAction="http://tempuri.org/ISCompany/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCompany/getCompanyTable", ReplyAction="http://tempuri.org/ISCompany/getCompanyTableResponse")]
        System.Data.DataSet getCompanyTable(string CorpID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCompany/GetCompany", ReplyAction="http://tempuri.org/ISCompany/GetCompanyResponse")]
        Company GetCompany(string CorpID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCompany/Delete", ReplyAction="http://tempuri.org/ISCompany/DeleteResponse")]
        int Delete(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCompany/Update", ReplyAction="http://tempuri.org/ISCompany/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, string CompanyName, string Address, string Contactor, string Tel, string MobileTel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCompany/Insert", ReplyAction="http://tempuri.org/ISCompany/InsertResponse")]
        int Insert(int UserID, string CorpID, string CompanyName, string Address, string Contactor, string Tel, string MobileTel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCompany/GetNewID", ReplyAction="http://tempuri.org/ISCompany/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
