namespace PigFarm2.SRCorpPigFmParameter {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRCorpPigFmParameter.ISCorpPigFmParameter")]
    public interface ISCorpPigFmParameter {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCorpPigFmParameter/getParameterTable", ReplyAction="http://tempuri.org/ISCorpPigFmParameter/getParameterTableResponse")]
        System.Data.DataSet getParameterTable(string CorpID);
    }
}
