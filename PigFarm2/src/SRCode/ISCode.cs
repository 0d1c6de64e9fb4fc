namespace PigFarm2.SRCode {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRCode.ISCode")]
    public interface ISCode
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCode/getCodeTable", ReplyAction="http://tempuri.org/ISCode/getCodeTableResponse")]
        System.Data.DataSet getCodeTable(string WhereStr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCode/GetCode", ReplyAction="http://tempuri.org/ISCode/GetCodeResponse")]
        Code GetCode(string CodeTypeCode, string CodeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCode/Delete", ReplyAction="http://tempuri.org/ISCode/DeleteResponse")]
        int Delete(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCode/Update", ReplyAction="http://tempuri.org/ISCode/UpdateResponse")]
        int Update(int ID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCode/Insert", ReplyAction="http://tempuri.org/ISCode/InsertResponse")]
        int Insert(int UserID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCode/GetNewID", ReplyAction="http://tempuri.org/ISCode/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
