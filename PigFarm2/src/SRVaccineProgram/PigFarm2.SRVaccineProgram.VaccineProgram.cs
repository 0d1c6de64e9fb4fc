namespace PigFarm2.SRVaccineProgram {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VaccineProgram", Namespace="http://schemas.datacontract.org/2004/07/WS")]
    [System.SerializableAttribute()]
    public partial class VaccineProgram : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DoseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime InsertTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodd_PromptTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DraneraID_Vaccine_VaccineNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PigTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VaccineBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VaccineEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VaccineProgramNameField;
        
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
        public int Dose {
            get {
                return this.DoseField;
            }
            set {
                if ((this.DoseField.Equals(value) != true)) {
                    this.DoseField = value;
                    this.RaisePropertyChanged("Dose");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InsertTime {
            get {
                return this.InsertTimeField;
            }
            set {
                if ((this.InsertTimeField.Equals(value) != true)) {
                    this.InsertTimeField = value;
                    this.RaisePropertyChanged("InsertTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DraneraCodd_PromptType {
            get {
                return this.DraneraCodd_PromptTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DraneraCodd_PromptTypeField, value) != true)) {
                    this.DraneraCodd_PromptTypeField = value;
                    this.RaisePropertyChanged("DraneraCodd_PromptType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DraneraID_Vaccine_VaccineName {
            get {
                return this.DraneraID_Vaccine_VaccineNameField;
            }
            set {
                if ((this.DraneraID_Vaccine_VaccineNameField.Equals(value) != true)) {
                    this.DraneraID_Vaccine_VaccineNameField = value;
                    this.RaisePropertyChanged("DraneraID_Vaccine_VaccineName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PigTypeID {
            get {
                return this.PigTypeIDField;
            }
            set {
                if ((this.PigTypeIDField.Equals(value) != true)) {
                    this.PigTypeIDField = value;
                    this.RaisePropertyChanged("PigTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VaccineBegin {
            get {
                return this.VaccineBeginField;
            }
            set {
                if ((object.ReferenceEquals(this.VaccineBeginField, value) != true)) {
                    this.VaccineBeginField = value;
                    this.RaisePropertyChanged("VaccineBegin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VaccineEnd {
            get {
                return this.VaccineEndField;
            }
            set {
                if ((object.ReferenceEquals(this.VaccineEndField, value) != true)) {
                    this.VaccineEndField = value;
                    this.RaisePropertyChanged("VaccineEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VaccineProgramName {
            get {
                return this.VaccineProgramNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VaccineProgramNameField, value) != true)) {
                    this.VaccineProgramNameField = value;
                    this.RaisePropertyChanged("VaccineProgramName");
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
