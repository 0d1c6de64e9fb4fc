#pragma warning disable 1591

namespace PigFarm2.SPigSty {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SPigSty.ISPigSty")]
    public interface ISPigSty {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/ChackWorkingOrder", ReplyAction="http://tempuri.org/ISPigSty/ChackWorkingOrderResponse")]
        bool ChackWorkingOrder(out string errorMsg, int styID, System.DateTime workTime);
    }
}

#pragma warning restore 1591
