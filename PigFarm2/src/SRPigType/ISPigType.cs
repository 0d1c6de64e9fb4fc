namespace PigFarm2.SRPigType {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRPigType.ISPigType")]
    public interface ISPigType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigType/getPigTypeTable", ReplyAction="http://tempuri.org/ISPigType/getPigTypeTableResponse")]
        System.Data.DataSet getPigTypeTable();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigType/getChangeTypeTable", ReplyAction="http://tempuri.org/ISPigType/getChangeTypeTableResponse")]
        System.Data.DataSet getChangeTypeTable();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigType/GetChangeType", ReplyAction="http://tempuri.org/ISPigType/GetChangeTypeResponse")]
        PigFarm2.SRPigType.ChangeType GetChangeType(int ID);
    }
}
