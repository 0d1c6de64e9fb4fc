namespace PigFarm2.SRChange {
    using System.Data;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRChange.ISChange")]
    public interface ISChange
    {

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISChange/Exist", ReplyAction = "http://tempuri.org/ISChange/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISChange/GetPageCount", ReplyAction = "http://tempuri.org/ISChange/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISChange/GetRecordCount", ReplyAction = "http://tempuri.org/ISChange/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISChange/getChangeTable", ReplyAction = "http://tempuri.org/ISChange/getChangeTableResponse")]
        System.Data.DataSet getChangeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISChange/GetChange", ReplyAction = "http://tempuri.org/ISChange/GetChangeResponse")]
        Change GetChange(string CorpID, int DeptID, int ID);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISChange/Delete", ReplyAction = "http://tempuri.org/ISChange/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISChange/Updates", ReplyAction = "http://tempuri.org/ISChange/UpdatesResponse")]
        string Updates(
                    int UserID,
                    int ID,
                    string CorpID,
                    int DeptID,
                    System.Nullable<System.DateTime> ChangeTime,
                    int PigStyID,
                    int ChangeTypeID,
                    string ChangeReason,
                    string EarNumber,
                    int Amount,
                    int PigDays,
                    int Defects,
                    decimal Weight,
                    decimal Price,
                    int DraneraID_Company_CompanyName,
                    string DraneraCodd_PriceType,
                    string Remark);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISChange/Update", ReplyAction = "http://tempuri.org/ISChange/UpdateResponse")]
        int Update(
                    int UserID,
                    int ID,
                    string CorpID,
                    int DeptID,
                    System.Nullable<System.DateTime> ChangeTime,
                    int PigStyID,
                    int ChangeTypeID,
                    string ChangeReason,
                    string EarNumber,
                    int Amount,
                    int PigDays,
                    int Defects,
                    decimal Weight,
                    decimal Price,
                    int DraneraID_Company_CompanyName,
                    string DraneraCodd_PriceType,
                    string Remark);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISChange/Inserts", ReplyAction = "http://tempuri.org/ISChange/InsertsResponse")]
        string Inserts(
                    int UserID,
                    string CorpID,
                    int DeptID,
                    System.Nullable<System.DateTime> ChangeTime,
                    int PigStyID,
                    int ChangeTypeID,
                    string ChangeReason,
                    string EarNumber,
                    int Amount,
                    int PigDays,
                    int Defects,
                    decimal Weight,
                    decimal Price,
                    int DraneraID_Company_CompanyName,
                    string DraneraCodd_PriceType,
                    string Remark);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISChange/Insert", ReplyAction = "http://tempuri.org/ISChange/InsertResponse")]
        int Insert(
                    int UserID,
                    string CorpID,
                    int DeptID,
                    System.Nullable<System.DateTime> ChangeTime,
                    int PigStyID,
                    int ChangeTypeID,
                    string ChangeReason,
                    string EarNumber,
                    int Amount,
                    int PigDays,
                    int Defects,
                    decimal Weight,
                    decimal Price,
                    int DraneraID_Company_CompanyName,
                    string DraneraCodd_PriceType,
                    string Remark);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISChange/GetNewID", ReplyAction = "http://tempuri.org/ISChange/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
