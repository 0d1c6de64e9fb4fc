using System;
using System.Diagnostics;
using System.Data;
using System.Net.Security;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace PigFarm2.SRPiggyMoveSty
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SPiggyMoveStyClient : System.ServiceModel.ClientBase<ISPiggyMoveSty>, ISPiggyMoveSty
    {
        
        public SPiggyMoveStyClient()
        {
        }
        
        public SPiggyMoveStyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public SPiggyMoveStyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SPiggyMoveStyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SPiggyMoveStyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public bool Exist(string CorpID, int DeptID, string WhereStr)
        {
            return base.Channel.Exist(CorpID, DeptID, WhereStr);
        }
        
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return base.Channel.GetPageCount(CorpID, DeptID, WhereStr, PageSize);
        }
        
        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return base.Channel.GetRecordCount(CorpID, DeptID, WhereStr);
        }
        
        public System.Data.DataSet getPiggyMoveStyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return base.Channel.getPiggyMoveStyTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PiggyMoveSty GetPiggyMoveSty(string CorpID, int DeptID, int ID)
        {
            return base.Channel.GetPiggyMoveSty(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, string SowEarNumber, string EarNumber, int IntoPigStyID, string IntoSowEarNumber, int Amount, decimal Weight, string Remark)
        {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, MoveTime, PigStyID, SowEarNumber, EarNumber, IntoPigStyID, IntoSowEarNumber, Amount, Weight, Remark);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, string SowEarNumber, string EarNumber, int IntoPigStyID, string IntoSowEarNumber, int Amount, decimal Weight, string Remark)
        {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, MoveTime, PigStyID, SowEarNumber, EarNumber, IntoPigStyID, IntoSowEarNumber, Amount, Weight, Remark);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, string SowEarNumber, string EarNumber, int IntoPigStyID, string IntoSowEarNumber, int Amount, decimal Weight, string Remark)
        {
            return base.Channel.Inserts(UserID, CorpID, DeptID, MoveTime, PigStyID, SowEarNumber, EarNumber, IntoPigStyID, IntoSowEarNumber, Amount, Weight, Remark);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, string SowEarNumber, string EarNumber, int IntoPigStyID, string IntoSowEarNumber, int Amount, decimal Weight, string Remark)
        {
            return base.Channel.Insert(UserID, CorpID, DeptID, MoveTime, PigStyID, SowEarNumber, EarNumber, IntoPigStyID, IntoSowEarNumber, Amount, Weight, Remark);
        }
        
        public int GetNewID(string CorpID)
        {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
