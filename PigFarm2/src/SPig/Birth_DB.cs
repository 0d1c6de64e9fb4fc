namespace PigFarm2.SPig {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Birth_DB", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public class Birth_DB : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BirthTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BirthTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BoarEarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BoarsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BreedersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeformitysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FostersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InsertTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IntervalDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IsDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LivePiggysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LivePiggysWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MatingIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MatingWeanDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MeatsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MilkPerformanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MummysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigStyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PiggysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SowEarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SowsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StillbornPiggysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WeaksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> WeanTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WeanWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WeansField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string remarkField;
        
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
        public System.Nullable<System.DateTime> BirthTime {
            get {
                return this.BirthTimeField;
            }
            set {
                if ((this.BirthTimeField.Equals(value) != true)) {
                    this.BirthTimeField = value;
                    this.RaisePropertyChanged("BirthTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BirthTimes {
            get {
                return this.BirthTimesField;
            }
            set {
                if ((this.BirthTimesField.Equals(value) != true)) {
                    this.BirthTimesField = value;
                    this.RaisePropertyChanged("BirthTimes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BoarEarNumber {
            get {
                return this.BoarEarNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.BoarEarNumberField, value) != true)) {
                    this.BoarEarNumberField = value;
                    this.RaisePropertyChanged("BoarEarNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Boars {
            get {
                return this.BoarsField;
            }
            set {
                if ((this.BoarsField.Equals(value) != true)) {
                    this.BoarsField = value;
                    this.RaisePropertyChanged("Boars");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Breeders {
            get {
                return this.BreedersField;
            }
            set {
                if ((this.BreedersField.Equals(value) != true)) {
                    this.BreedersField = value;
                    this.RaisePropertyChanged("Breeders");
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
        public System.Nullable<int> Deformitys {
            get {
                return this.DeformitysField;
            }
            set {
                if ((this.DeformitysField.Equals(value) != true)) {
                    this.DeformitysField = value;
                    this.RaisePropertyChanged("Deformitys");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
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
        public System.Nullable<int> Fosters {
            get {
                return this.FostersField;
            }
            set {
                if ((this.FostersField.Equals(value) != true)) {
                    this.FostersField = value;
                    this.RaisePropertyChanged("Fosters");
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
        public System.Nullable<System.DateTime> InsertTime {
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
        public System.Nullable<int> IntervalDays {
            get {
                return this.IntervalDaysField;
            }
            set {
                if ((this.IntervalDaysField.Equals(value) != true)) {
                    this.IntervalDaysField = value;
                    this.RaisePropertyChanged("IntervalDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IsDM {
            get {
                return this.IsDMField;
            }
            set {
                if ((this.IsDMField.Equals(value) != true)) {
                    this.IsDMField = value;
                    this.RaisePropertyChanged("IsDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LivePiggys {
            get {
                return this.LivePiggysField;
            }
            set {
                if ((this.LivePiggysField.Equals(value) != true)) {
                    this.LivePiggysField = value;
                    this.RaisePropertyChanged("LivePiggys");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LivePiggysWeight {
            get {
                return this.LivePiggysWeightField;
            }
            set {
                if ((this.LivePiggysWeightField.Equals(value) != true)) {
                    this.LivePiggysWeightField = value;
                    this.RaisePropertyChanged("LivePiggysWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MatingID {
            get {
                return this.MatingIDField;
            }
            set {
                if ((this.MatingIDField.Equals(value) != true)) {
                    this.MatingIDField = value;
                    this.RaisePropertyChanged("MatingID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MatingWeanDays {
            get {
                return this.MatingWeanDaysField;
            }
            set {
                if ((this.MatingWeanDaysField.Equals(value) != true)) {
                    this.MatingWeanDaysField = value;
                    this.RaisePropertyChanged("MatingWeanDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Meats {
            get {
                return this.MeatsField;
            }
            set {
                if ((this.MeatsField.Equals(value) != true)) {
                    this.MeatsField = value;
                    this.RaisePropertyChanged("Meats");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MilkPerformance {
            get {
                return this.MilkPerformanceField;
            }
            set {
                if ((this.MilkPerformanceField.Equals(value) != true)) {
                    this.MilkPerformanceField = value;
                    this.RaisePropertyChanged("MilkPerformance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mummys {
            get {
                return this.MummysField;
            }
            set {
                if ((this.MummysField.Equals(value) != true)) {
                    this.MummysField = value;
                    this.RaisePropertyChanged("Mummys");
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
        public System.Nullable<int> Piggys {
            get {
                return this.PiggysField;
            }
            set {
                if ((this.PiggysField.Equals(value) != true)) {
                    this.PiggysField = value;
                    this.RaisePropertyChanged("Piggys");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SowEarNumber {
            get {
                return this.SowEarNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SowEarNumberField, value) != true)) {
                    this.SowEarNumberField = value;
                    this.RaisePropertyChanged("SowEarNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sows {
            get {
                return this.SowsField;
            }
            set {
                if ((this.SowsField.Equals(value) != true)) {
                    this.SowsField = value;
                    this.RaisePropertyChanged("Sows");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StillbornPiggys {
            get {
                return this.StillbornPiggysField;
            }
            set {
                if ((this.StillbornPiggysField.Equals(value) != true)) {
                    this.StillbornPiggysField = value;
                    this.RaisePropertyChanged("StillbornPiggys");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserID {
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
        public System.Nullable<int> Weaks {
            get {
                return this.WeaksField;
            }
            set {
                if ((this.WeaksField.Equals(value) != true)) {
                    this.WeaksField = value;
                    this.RaisePropertyChanged("Weaks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> WeanTime {
            get {
                return this.WeanTimeField;
            }
            set {
                if ((this.WeanTimeField.Equals(value) != true)) {
                    this.WeanTimeField = value;
                    this.RaisePropertyChanged("WeanTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WeanWeight {
            get {
                return this.WeanWeightField;
            }
            set {
                if ((this.WeanWeightField.Equals(value) != true)) {
                    this.WeanWeightField = value;
                    this.RaisePropertyChanged("WeanWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Weans {
            get {
                return this.WeansField;
            }
            set {
                if ((this.WeansField.Equals(value) != true)) {
                    this.WeansField = value;
                    this.RaisePropertyChanged("Weans");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                if ((object.ReferenceEquals(this.remarkField, value) != true)) {
                    this.remarkField = value;
                    this.RaisePropertyChanged("remark");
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
