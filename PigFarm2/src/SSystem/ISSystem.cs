#pragma warning disable 1591

namespace PigFarm2.SSystem {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SSystem.ISSystem")]
    public interface ISSystem {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/SetLoginLog", ReplyAction="http://tempuri.org/ISSystem/SetLoginLogResponse")]
        void SetLoginLog(string corpID, int deptID, int userID, string userName, string logMsg, int logType, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/GetLoginLogCount", ReplyAction="http://tempuri.org/ISSystem/GetLoginLogCountResponse")]
        int GetLoginLogCount(string corpID, string deptID, string userID, string userName, string logType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/GetLoginLogPage", ReplyAction="http://tempuri.org/ISSystem/GetLoginLogPageResponse")]
        DB_LoginLog[] GetLoginLogPage(string corpID, string deptID, string userID, string userName, string logType, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/SetErrorLogWin", ReplyAction="http://tempuri.org/ISSystem/SetErrorLogWinResponse")]
        void SetErrorLogWin(string CorpID, System.Nullable<int> DeptID, string DeptName, System.Nullable<int> UserID, string UserName, string ErrorMsg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/getDeptInfo", ReplyAction="http://tempuri.org/ISSystem/getDeptInfoResponse")]
        PrintCard.SPig.CmbClass[] getDeptInfo(string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/fixBreederStatu", ReplyAction="http://tempuri.org/ISSystem/fixBreederStatuResponse")]
        int fixBreederStatu(int DeptID, string EarNumbers, int DraneraCodd_SowStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/fixBreederSty", ReplyAction="http://tempuri.org/ISSystem/fixBreederStyResponse")]
        int fixBreederSty(int DeptID, string EarNumbers, string StyNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/fixStyPigs", ReplyAction="http://tempuri.org/ISSystem/fixStyPigsResponse")]
        int fixStyPigs(int DeptID, string StyNumbers, int Amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/fixStyAmount", ReplyAction="http://tempuri.org/ISSystem/fixStyAmountResponse")]
        int fixStyAmount(int DeptID, string StyNumbers, System.Nullable<int> Amount, System.Nullable<int> Pigs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/DoGhost", ReplyAction="http://tempuri.org/ISSystem/DoGhostResponse")]
        string DoGhost(int DeptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISSystem/DoInstall", ReplyAction="http://tempuri.org/ISSystem/DoInstallResponse")]
        void DoInstall(int DeptID, string bakStr);
    }
}

#pragma warning restore 1591
