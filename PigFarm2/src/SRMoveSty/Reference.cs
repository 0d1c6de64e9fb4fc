namespace PigFarm2.SRMoveSty {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MoveSty", Namespace="http://schemas.datacontract.org/2004/07/Model")]
    [System.SerializableAttribute()]
    public class MoveSty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IntoPigStyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IntoPigStyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MoveReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MoveReasonIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MoveTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigStyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PigstyBatchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PigstyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double WeightField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Batch {
            get {
                return this.BatchField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchField, value) != true)) {
                    this.BatchField = value;
                    this.RaisePropertyChanged("Batch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpID {
            get {
                return this.CorpIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CorpIDField, value) != true)) {
                    this.CorpIDField = value;
                    this.RaisePropertyChanged("CorpID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                if ((this.DeptIDField.Equals(value) != true)) {
                    this.DeptIDField = value;
                    this.RaisePropertyChanged("DeptID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IntoPigSty {
            get {
                return this.IntoPigStyField;
            }
            set {
                if ((object.ReferenceEquals(this.IntoPigStyField, value) != true)) {
                    this.IntoPigStyField = value;
                    this.RaisePropertyChanged("IntoPigSty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IntoPigStyID {
            get {
                return this.IntoPigStyIDField;
            }
            set {
                if ((this.IntoPigStyIDField.Equals(value) != true)) {
                    this.IntoPigStyIDField = value;
                    this.RaisePropertyChanged("IntoPigStyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MoveReason {
            get {
                return this.MoveReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.MoveReasonField, value) != true)) {
                    this.MoveReasonField = value;
                    this.RaisePropertyChanged("MoveReason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MoveReasonID {
            get {
                return this.MoveReasonIDField;
            }
            set {
                if ((this.MoveReasonIDField.Equals(value) != true)) {
                    this.MoveReasonIDField = value;
                    this.RaisePropertyChanged("MoveReasonID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MoveTime {
            get {
                return this.MoveTimeField;
            }
            set {
                if ((this.MoveTimeField.Equals(value) != true)) {
                    this.MoveTimeField = value;
                    this.RaisePropertyChanged("MoveTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigStyID {
            get {
                return this.PigStyIDField;
            }
            set {
                if ((this.PigStyIDField.Equals(value) != true)) {
                    this.PigStyIDField = value;
                    this.RaisePropertyChanged("PigStyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PigstyBatch {
            get {
                return this.PigstyBatchField;
            }
            set {
                if ((object.ReferenceEquals(this.PigstyBatchField, value) != true)) {
                    this.PigstyBatchField = value;
                    this.RaisePropertyChanged("PigstyBatch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PigstyCode {
            get {
                return this.PigstyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PigstyCodeField, value) != true)) {
                    this.PigstyCodeField = value;
                    this.RaisePropertyChanged("PigstyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Weight {
            get {
                return this.WeightField;
            }
            set {
                if ((this.WeightField.Equals(value) != true)) {
                    this.WeightField = value;
                    this.RaisePropertyChanged("Weight");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace PigFarm2.SRMoveSty {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRMoveSty.ISMoveSty")]
    public interface ISMoveSty {
        
        [System.ServiceModel.OperationContractAttribute()]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute()]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute()]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet getMoveStyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute()]
        PigFarm2.SRMoveSty.MoveSty GetMoveSty(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute()]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute()]
        string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute()]
        int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute()]
        string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute()]
        int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute()]
        int GetNewID(string CorpID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISMoveStyChannel : PigFarm2.SRMoveSty.ISMoveSty, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SMoveStyClient : System.ServiceModel.ClientBase<PigFarm2.SRMoveSty.ISMoveSty>, PigFarm2.SRMoveSty.ISMoveSty {
        
        public SMoveStyClient() {
        }
        
        public SMoveStyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMoveStyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMoveStyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMoveStyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool Exist(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Exist(CorpID, DeptID, WhereStr);
        }
        
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize) {
            return base.Channel.GetPageCount(CorpID, DeptID, WhereStr, PageSize);
        }
        
        public int GetRecordCount(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.GetRecordCount(CorpID, DeptID, WhereStr);
        }
        
        public System.Data.DataSet getMoveStyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getMoveStyTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRMoveSty.MoveSty GetMoveSty(string CorpID, int DeptID, int ID) {
            return base.Channel.GetMoveSty(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, MoveTime, PigStyID, IntoPigStyID, EarNumber, Amount, Weight, Remark, DraneraCodd_IsPiggy);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, MoveTime, PigStyID, IntoPigStyID, EarNumber, Amount, Weight, Remark, DraneraCodd_IsPiggy);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, MoveTime, PigStyID, IntoPigStyID, EarNumber, Amount, Weight, Remark, DraneraCodd_IsPiggy);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy) {
            return base.Channel.Insert(UserID, CorpID, DeptID, MoveTime, PigStyID, IntoPigStyID, EarNumber, Amount, Weight, Remark, DraneraCodd_IsPiggy);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
