namespace PigFarm2.SRDrugConsume {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRDrugConsume.ISDrugConsume")]
    public interface ISDrugConsume {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/Exist", ReplyAction="http://tempuri.org/ISDrugConsume/ExistResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRDrugConsume.ServiceException), Action="http://tempuri.org/ISDrugConsume/ExistServiceExceptionFault", Name="ServiceException")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/GetPageCount", ReplyAction="http://tempuri.org/ISDrugConsume/GetPageCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRDrugConsume.ServiceException), Action="http://tempuri.org/ISDrugConsume/GetPageCountServiceExceptionFault", Name="ServiceException")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/GetRecordCount", ReplyAction="http://tempuri.org/ISDrugConsume/GetRecordCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRDrugConsume.ServiceException), Action="http://tempuri.org/ISDrugConsume/GetRecordCountServiceExceptionFault", Name="ServiceException")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/getDrugConsumeTable", ReplyAction="http://tempuri.org/ISDrugConsume/getDrugConsumeTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRDrugConsume.ServiceException), Action="http://tempuri.org/ISDrugConsume/getDrugConsumeTableServiceExceptionFault", Name="ServiceException")]
        System.Data.DataSet getDrugConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/GetDrugConsume", ReplyAction="http://tempuri.org/ISDrugConsume/GetDrugConsumeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRDrugConsume.ServiceException), Action="http://tempuri.org/ISDrugConsume/GetDrugConsumeServiceExceptionFault", Name="ServiceException")]
        DrugConsume GetDrugConsume(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/Delete", ReplyAction="http://tempuri.org/ISDrugConsume/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRDrugConsume.ServiceException), Action="http://tempuri.org/ISDrugConsume/DeleteServiceExceptionFault", Name="ServiceException")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/Updates", ReplyAction="http://tempuri.org/ISDrugConsume/UpdatesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRDrugConsume.ServiceException), Action="http://tempuri.org/ISDrugConsume/UpdatesServiceExceptionFault", Name="ServiceException")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/Update", ReplyAction="http://tempuri.org/ISDrugConsume/UpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRDrugConsume.ServiceException), Action="http://tempuri.org/ISDrugConsume/UpdateServiceExceptionFault", Name="ServiceException")]
        int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/Inserts", ReplyAction="http://tempuri.org/ISDrugConsume/InsertsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRDrugConsume.ServiceException), Action="http://tempuri.org/ISDrugConsume/InsertsServiceExceptionFault", Name="ServiceException")]
        string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/Insert", ReplyAction="http://tempuri.org/ISDrugConsume/InsertResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRDrugConsume.ServiceException), Action="http://tempuri.org/ISDrugConsume/InsertServiceExceptionFault", Name="ServiceException")]
        int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDrugConsume/GetNewID", ReplyAction="http://tempuri.org/ISDrugConsume/GetNewIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PigFarm2.SRDrugConsume.ServiceException), Action="http://tempuri.org/ISDrugConsume/GetNewIDServiceExceptionFault", Name="ServiceException")]
        int GetNewID(string CorpID);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISDrugConsumeChannel : ISDrugConsume, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class SDrugConsumeClient : System.ServiceModel.ClientBase<ISDrugConsume>, ISDrugConsume {
        
        /// <remarks/>
        public SDrugConsumeClient() {
        }
        
        /// <remarks/>
        public SDrugConsumeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public SDrugConsumeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SDrugConsumeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SDrugConsumeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        public System.Data.DataSet getDrugConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getDrugConsumeTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        /// <remarks/>
        public DrugConsume GetDrugConsume(string CorpID, int DeptID, int ID) {
            return base.Channel.GetDrugConsume(CorpID, DeptID, ID);
        }
        
        /// <remarks/>
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        /// <remarks/>
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, PigStyID, DraneraID_Drug_DrugName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark);
        }
        
        /// <remarks/>
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, PigStyID, DraneraID_Drug_DrugName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark);
        }
        
        /// <remarks/>
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, PigStyID, DraneraID_Drug_DrugName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark);
        }
        
        /// <remarks/>
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) {
            return base.Channel.Insert(UserID, CorpID, DeptID, PigStyID, DraneraID_Drug_DrugName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark);
        }
        
        /// <remarks/>
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
