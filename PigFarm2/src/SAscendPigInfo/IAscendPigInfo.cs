#pragma warning disable 1591

namespace PigFarm2.SAscendPigInfo {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SAscendPigInfo.IAscendPigInfo")]
    public interface IAscendPigInfo {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAscendPigInfo/DoWork", ReplyAction="http://tempuri.org/IAscendPigInfo/DoWorkResponse")]
        void DoWork();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAscendPigInfo/GetFeedDetails", ReplyAction="http://tempuri.org/IAscendPigInfo/GetFeedDetailsResponse")]
        V_FeedArticleInfo[] GetFeedDetails(int deptid, int pigstyid, System.DateTime opttime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAscendPigInfo/GetDeptByID", ReplyAction="http://tempuri.org/IAscendPigInfo/GetDeptByIDResponse")]
        DB_Dept GetDeptByID(int ID);
    }
}

#pragma warning restore 1591
