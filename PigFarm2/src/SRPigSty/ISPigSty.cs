namespace PigFarm2.SRPigSty {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRPigSty.ISPigSty")]
    public interface ISPigSty {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/Exist", ReplyAction="http://tempuri.org/ISPigSty/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/GetPageCount", ReplyAction="http://tempuri.org/ISPigSty/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/GetRecordCount", ReplyAction="http://tempuri.org/ISPigSty/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/getPigStyTable", ReplyAction="http://tempuri.org/ISPigSty/getPigStyTableResponse")]
        System.Data.DataSet getPigStyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/GetPigSty", ReplyAction="http://tempuri.org/ISPigSty/GetPigStyResponse")]
        PigFarm2.SRPigSty.PigSty GetPigSty(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/GetPigStyByNumber", ReplyAction="http://tempuri.org/ISPigSty/GetPigStyByNumberResponse")]
        PigFarm2.SRPigSty.PigSty GetPigStyByNumber(string CorpID, int DeptID, string PigStyNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/Delete", ReplyAction="http://tempuri.org/ISPigSty/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/Updates", ReplyAction="http://tempuri.org/ISPigSty/UpdatesResponse")]
        string Updates(
                    int UserID, 
                    int ID, 
                    int FeedTowerID, 
                    int ParentID, 
                    string ParentPath, 
                    string PigstyNumber, 
                    int PigTypeID, 
                    int DeptID, 
                    string CorpID, 
                    int Layer, 
                    int Orders, 
                    int childs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/Update", ReplyAction="http://tempuri.org/ISPigSty/UpdateResponse")]
        int Update(int UserID, int ID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/Inserts", ReplyAction="http://tempuri.org/ISPigSty/InsertsResponse")]
        string Inserts(int UserID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/Insert", ReplyAction="http://tempuri.org/ISPigSty/InsertResponse")]
        int Insert(int UserID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigSty/GetNewID", ReplyAction="http://tempuri.org/ISPigSty/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
