namespace PigFarm2.SRCorpCode {
    using System.Data;
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRCorpCode.ISCorpCode")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISCorpCode {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCorpCode/getCorpCodeTable", ReplyAction="http://tempuri.org/ISCorpCode/getCorpCodeTableResponse")]
        System.Data.DataSet getCorpCodeTable(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCorpCode/GetCorpCode", ReplyAction="http://tempuri.org/ISCorpCode/GetCorpCodeResponse")]
        PigFarm2.SRCorpCode.CorpCode GetCorpCode(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCorpCode/Delete", ReplyAction="http://tempuri.org/ISCorpCode/DeleteResponse")]
        int Delete(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCorpCode/Update", ReplyAction="http://tempuri.org/ISCorpCode/UpdateResponse")]
        int Update(int ID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCorpCode/Insert", ReplyAction="http://tempuri.org/ISCorpCode/InsertResponse")]
        int Insert(int UserID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCorpCode/GetNewID", ReplyAction="http://tempuri.org/ISCorpCode/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
