#pragma warning disable 1591

namespace PigFarm2.SRSick {
    using System.Data;
    using System;
    using System.ServiceModel;
    using global::PigFarm2.SRSick;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SSickClient : System.ServiceModel.ClientBase<global::PigFarm2.SRSick.ISSick>, global::PigFarm2.SRSick.ISSick {
        
        /// <remarks/>
        public SSickClient() {
        }
        
        /// <remarks/>
        public SSickClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public SSickClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SSickClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <remarks/>
        public SSickClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public bool Exist(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Exist(CorpID, DeptID, WhereStr);
        }
        
        /// <remarks/>
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize) {
            return base.Channel.GetPageCount(CorpID, DeptID, WhereStr, PageSize);
        }
        
        /// <remarks/>
        public int GetRecordCount(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.GetRecordCount(CorpID, DeptID, WhereStr);
        }
        
        /// <remarks/>
        public System.Data.DataSet getSickTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getSickTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        /// <remarks/>
        public PigFarm2.SRSick.Sick GetSick(string CorpID, int DeptID, int ID) {
            return base.Channel.GetSick(CorpID, DeptID, ID);
        }
        
        /// <remarks/>
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        /// <remarks/>
        public string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> SickTime, int PigStyID, string DraneraCodu_SickName, string SowEarNumber, string EarNumber, int Amount, int BirthDays, string Remark) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, SickTime, PigStyID, DraneraCodu_SickName, SowEarNumber, EarNumber, Amount, BirthDays, Remark);
        }
        
        /// <remarks/>
        public int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> SickTime, int PigStyID, string DraneraCodu_SickName, string SowEarNumber, string EarNumber, int Amount, int BirthDays, string Remark) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, SickTime, PigStyID, DraneraCodu_SickName, SowEarNumber, EarNumber, Amount, BirthDays, Remark);
        }

        /// <remarks/>
        public string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> SickTime, int PigStyID, string DraneraCodu_SickName, string SowEarNumber, string EarNumber, int Amount, int BirthDays, string Remark) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, SickTime, PigStyID, DraneraCodu_SickName, SowEarNumber, EarNumber, Amount, BirthDays, Remark);
        }
        
        /// <remarks/>
        public int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> SickTime, int PigStyID, string DraneraCodu_SickName, string SowEarNumber, string EarNumber, int Amount, int BirthDays, string Remark) {
            return base.Channel.Insert(UserID, CorpID, DeptID, SickTime, PigStyID, DraneraCodu_SickName, SowEarNumber, EarNumber, Amount, BirthDays, Remark);
        }
        
        /// <remarks/>
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
#pragma warning restore 1591
