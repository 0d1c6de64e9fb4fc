namespace PigFarm2.SStaff {
    using System.Data;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SStaff.ISStaff")]
    public interface ISStaff {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/GetPageCount", ReplyAction="http://tempuri.org/ISStaff/GetPageCountResponse")]
        int GetPageCount(string CorpID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/GetRecordCount", ReplyAction="http://tempuri.org/ISStaff/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/getStaffTable", ReplyAction="http://tempuri.org/ISStaff/getStaffTableResponse")]
        System.Data.DataSet getStaffTable(string CorpID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/CheckLogin", ReplyAction="http://tempuri.org/ISStaff/CheckLoginResponse")]
        bool CheckLogin(string CorpID, string LoginName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/GetStaff", ReplyAction="http://tempuri.org/ISStaff/GetStaffResponse")]
        Staff GetStaff(string CorpID, string LoginName, int FarmID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/Delete", ReplyAction="http://tempuri.org/ISStaff/DeleteResponse")]
        int Delete(string CorpID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/Update", ReplyAction="http://tempuri.org/ISStaff/UpdateResponse")]
        int Update(int ID, string LoginName, string Password, string RealName, string MobileTel, string Email, string QQ, string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/Insert", ReplyAction="http://tempuri.org/ISStaff/InsertResponse")]
        int Insert(int UserID, string LoginName, string Password, string RealName, string MobileTel, string Email, string QQ, string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/GetNewID", ReplyAction="http://tempuri.org/ISStaff/GetNewIDResponse")]
        int GetNewID(string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/GetVersion", ReplyAction="http://tempuri.org/ISStaff/GetVersionResponse")]
        string GetVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/GetDownloadUrl", ReplyAction="http://tempuri.org/ISStaff/GetDownloadUrlResponse")]
        string GetDownloadUrl();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/GetUpdateDescript", ReplyAction="http://tempuri.org/ISStaff/GetUpdateDescriptResponse")]
        string GetUpdateDescript(string OldV);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/ChangePassword", ReplyAction="http://tempuri.org/ISStaff/ChangePasswordResponse")]
        bool ChangePassword(string CorpID, string LoginName, string NewPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/getFarmTable", ReplyAction="http://tempuri.org/ISStaff/getFarmTableResponse")]
        System.Data.DataSet getFarmTable(string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISStaff/getAuthorityTable", ReplyAction="http://tempuri.org/ISStaff/getAuthorityTableResponse")]
        System.Data.DataSet getAuthorityTable(string CorpID, int StaffID);
    }
}
