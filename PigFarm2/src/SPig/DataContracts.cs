namespace PigFarm2.SPig {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Breeder", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(V_Breeder))]
    public partial class DB_Breeder : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AbortionTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BackloveTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BirthIntervalDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BirthTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BirthWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BirthdayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ConceptionTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FatherEarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IncomeDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IncomeDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InsertTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastAbortionTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastBackloveTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastBirthTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastMatingCheckTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastMatingTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastNonpregnantTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastWeanTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LeftTeatNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MatherEarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MatingTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MilkPerformanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodd_IsOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodd_OnlineStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodd_SexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodd_SowStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodu_InbreedDegreeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodu_RatingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodu_SourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodu_VarietyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NonpregnantTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NotWorkDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NowWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OutDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigPalingIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PiggysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigstyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RightTeatNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WeanTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WeanWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WorkDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ffmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fmfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fmmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mfmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mmfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mmmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string parentpathField;
        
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
        public System.Nullable<int> AbortionTimes {
            get {
                return this.AbortionTimesField;
            }
            set {
                if ((this.AbortionTimesField.Equals(value) != true)) {
                    this.AbortionTimesField = value;
                    this.RaisePropertyChanged("AbortionTimes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BackloveTimes {
            get {
                return this.BackloveTimesField;
            }
            set {
                if ((this.BackloveTimesField.Equals(value) != true)) {
                    this.BackloveTimesField = value;
                    this.RaisePropertyChanged("BackloveTimes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BirthIntervalDays {
            get {
                return this.BirthIntervalDaysField;
            }
            set {
                if ((this.BirthIntervalDaysField.Equals(value) != true)) {
                    this.BirthIntervalDaysField = value;
                    this.RaisePropertyChanged("BirthIntervalDays");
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
        public System.Nullable<decimal> BirthWeight {
            get {
                return this.BirthWeightField;
            }
            set {
                if ((this.BirthWeightField.Equals(value) != true)) {
                    this.BirthWeightField = value;
                    this.RaisePropertyChanged("BirthWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Birthday {
            get {
                return this.BirthdayField;
            }
            set {
                if ((this.BirthdayField.Equals(value) != true)) {
                    this.BirthdayField = value;
                    this.RaisePropertyChanged("Birthday");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ConceptionTimes {
            get {
                return this.ConceptionTimesField;
            }
            set {
                if ((this.ConceptionTimesField.Equals(value) != true)) {
                    this.ConceptionTimesField = value;
                    this.RaisePropertyChanged("ConceptionTimes");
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
        public string EarNumber {
            get {
                return this.EarNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.EarNumberField, value) != true)) {
                    this.EarNumberField = value;
                    this.RaisePropertyChanged("EarNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FatherEarNumber {
            get {
                return this.FatherEarNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.FatherEarNumberField, value) != true)) {
                    this.FatherEarNumberField = value;
                    this.RaisePropertyChanged("FatherEarNumber");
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
        public System.Nullable<System.DateTime> IncomeDate {
            get {
                return this.IncomeDateField;
            }
            set {
                if ((this.IncomeDateField.Equals(value) != true)) {
                    this.IncomeDateField = value;
                    this.RaisePropertyChanged("IncomeDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IncomeDays {
            get {
                return this.IncomeDaysField;
            }
            set {
                if ((this.IncomeDaysField.Equals(value) != true)) {
                    this.IncomeDaysField = value;
                    this.RaisePropertyChanged("IncomeDays");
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
        public System.Nullable<System.DateTime> LastAbortionTime {
            get {
                return this.LastAbortionTimeField;
            }
            set {
                if ((this.LastAbortionTimeField.Equals(value) != true)) {
                    this.LastAbortionTimeField = value;
                    this.RaisePropertyChanged("LastAbortionTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastBackloveTime {
            get {
                return this.LastBackloveTimeField;
            }
            set {
                if ((this.LastBackloveTimeField.Equals(value) != true)) {
                    this.LastBackloveTimeField = value;
                    this.RaisePropertyChanged("LastBackloveTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastBirthTime {
            get {
                return this.LastBirthTimeField;
            }
            set {
                if ((this.LastBirthTimeField.Equals(value) != true)) {
                    this.LastBirthTimeField = value;
                    this.RaisePropertyChanged("LastBirthTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastMatingCheckTime {
            get {
                return this.LastMatingCheckTimeField;
            }
            set {
                if ((this.LastMatingCheckTimeField.Equals(value) != true)) {
                    this.LastMatingCheckTimeField = value;
                    this.RaisePropertyChanged("LastMatingCheckTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastMatingTime {
            get {
                return this.LastMatingTimeField;
            }
            set {
                if ((this.LastMatingTimeField.Equals(value) != true)) {
                    this.LastMatingTimeField = value;
                    this.RaisePropertyChanged("LastMatingTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastNonpregnantTime {
            get {
                return this.LastNonpregnantTimeField;
            }
            set {
                if ((this.LastNonpregnantTimeField.Equals(value) != true)) {
                    this.LastNonpregnantTimeField = value;
                    this.RaisePropertyChanged("LastNonpregnantTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastWeanTime {
            get {
                return this.LastWeanTimeField;
            }
            set {
                if ((this.LastWeanTimeField.Equals(value) != true)) {
                    this.LastWeanTimeField = value;
                    this.RaisePropertyChanged("LastWeanTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LeftTeatNumber {
            get {
                return this.LeftTeatNumberField;
            }
            set {
                if ((this.LeftTeatNumberField.Equals(value) != true)) {
                    this.LeftTeatNumberField = value;
                    this.RaisePropertyChanged("LeftTeatNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MatherEarNumber {
            get {
                return this.MatherEarNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.MatherEarNumberField, value) != true)) {
                    this.MatherEarNumberField = value;
                    this.RaisePropertyChanged("MatherEarNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MatingTimes {
            get {
                return this.MatingTimesField;
            }
            set {
                if ((this.MatingTimesField.Equals(value) != true)) {
                    this.MatingTimesField = value;
                    this.RaisePropertyChanged("MatingTimes");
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
        public string DraneraCodd_IsOut {
            get {
                return this.DraneraCodd_IsOutField;
            }
            set {
                if ((object.ReferenceEquals(this.DraneraCodd_IsOutField, value) != true)) {
                    this.DraneraCodd_IsOutField = value;
                    this.RaisePropertyChanged("DraneraCodd_IsOut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DraneraCodd_OnlineStatus {
            get {
                return this.DraneraCodd_OnlineStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.DraneraCodd_OnlineStatusField, value) != true)) {
                    this.DraneraCodd_OnlineStatusField = value;
                    this.RaisePropertyChanged("DraneraCodd_OnlineStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DraneraCodd_Sex {
            get {
                return this.DraneraCodd_SexField;
            }
            set {
                if ((object.ReferenceEquals(this.DraneraCodd_SexField, value) != true)) {
                    this.DraneraCodd_SexField = value;
                    this.RaisePropertyChanged("DraneraCodd_Sex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DraneraCodd_SowStatus {
            get {
                return this.DraneraCodd_SowStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.DraneraCodd_SowStatusField, value) != true)) {
                    this.DraneraCodd_SowStatusField = value;
                    this.RaisePropertyChanged("DraneraCodd_SowStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DraneraCodu_InbreedDegree {
            get {
                return this.DraneraCodu_InbreedDegreeField;
            }
            set {
                if ((object.ReferenceEquals(this.DraneraCodu_InbreedDegreeField, value) != true)) {
                    this.DraneraCodu_InbreedDegreeField = value;
                    this.RaisePropertyChanged("DraneraCodu_InbreedDegree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DraneraCodu_Rating {
            get {
                return this.DraneraCodu_RatingField;
            }
            set {
                if ((object.ReferenceEquals(this.DraneraCodu_RatingField, value) != true)) {
                    this.DraneraCodu_RatingField = value;
                    this.RaisePropertyChanged("DraneraCodu_Rating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DraneraCodu_Source {
            get {
                return this.DraneraCodu_SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.DraneraCodu_SourceField, value) != true)) {
                    this.DraneraCodu_SourceField = value;
                    this.RaisePropertyChanged("DraneraCodu_Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DraneraCodu_Variety {
            get {
                return this.DraneraCodu_VarietyField;
            }
            set {
                if ((object.ReferenceEquals(this.DraneraCodu_VarietyField, value) != true)) {
                    this.DraneraCodu_VarietyField = value;
                    this.RaisePropertyChanged("DraneraCodu_Variety");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NonpregnantTimes {
            get {
                return this.NonpregnantTimesField;
            }
            set {
                if ((this.NonpregnantTimesField.Equals(value) != true)) {
                    this.NonpregnantTimesField = value;
                    this.RaisePropertyChanged("NonpregnantTimes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NotWorkDays {
            get {
                return this.NotWorkDaysField;
            }
            set {
                if ((this.NotWorkDaysField.Equals(value) != true)) {
                    this.NotWorkDaysField = value;
                    this.RaisePropertyChanged("NotWorkDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NowWeight {
            get {
                return this.NowWeightField;
            }
            set {
                if ((this.NowWeightField.Equals(value) != true)) {
                    this.NowWeightField = value;
                    this.RaisePropertyChanged("NowWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OutDate {
            get {
                return this.OutDateField;
            }
            set {
                if ((this.OutDateField.Equals(value) != true)) {
                    this.OutDateField = value;
                    this.RaisePropertyChanged("OutDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigPalingID {
            get {
                return this.PigPalingIDField;
            }
            set {
                if ((this.PigPalingIDField.Equals(value) != true)) {
                    this.PigPalingIDField = value;
                    this.RaisePropertyChanged("PigPalingID");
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
        public System.Nullable<int> PigstyID {
            get {
                return this.PigstyIDField;
            }
            set {
                if ((this.PigstyIDField.Equals(value) != true)) {
                    this.PigstyIDField = value;
                    this.RaisePropertyChanged("PigstyID");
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
        public System.Nullable<int> RightTeatNumber {
            get {
                return this.RightTeatNumberField;
            }
            set {
                if ((this.RightTeatNumberField.Equals(value) != true)) {
                    this.RightTeatNumberField = value;
                    this.RaisePropertyChanged("RightTeatNumber");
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
        public System.Nullable<int> WeanTimes {
            get {
                return this.WeanTimesField;
            }
            set {
                if ((this.WeanTimesField.Equals(value) != true)) {
                    this.WeanTimesField = value;
                    this.RaisePropertyChanged("WeanTimes");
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
        public System.Nullable<int> WorkDays {
            get {
                return this.WorkDaysField;
            }
            set {
                if ((this.WorkDaysField.Equals(value) != true)) {
                    this.WorkDaysField = value;
                    this.RaisePropertyChanged("WorkDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ff {
            get {
                return this.ffField;
            }
            set {
                if ((object.ReferenceEquals(this.ffField, value) != true)) {
                    this.ffField = value;
                    this.RaisePropertyChanged("ff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fff {
            get {
                return this.fffField;
            }
            set {
                if ((object.ReferenceEquals(this.fffField, value) != true)) {
                    this.fffField = value;
                    this.RaisePropertyChanged("fff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ffm {
            get {
                return this.ffmField;
            }
            set {
                if ((object.ReferenceEquals(this.ffmField, value) != true)) {
                    this.ffmField = value;
                    this.RaisePropertyChanged("ffm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fm {
            get {
                return this.fmField;
            }
            set {
                if ((object.ReferenceEquals(this.fmField, value) != true)) {
                    this.fmField = value;
                    this.RaisePropertyChanged("fm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fmf {
            get {
                return this.fmfField;
            }
            set {
                if ((object.ReferenceEquals(this.fmfField, value) != true)) {
                    this.fmfField = value;
                    this.RaisePropertyChanged("fmf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fmm {
            get {
                return this.fmmField;
            }
            set {
                if ((object.ReferenceEquals(this.fmmField, value) != true)) {
                    this.fmmField = value;
                    this.RaisePropertyChanged("fmm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mf {
            get {
                return this.mfField;
            }
            set {
                if ((object.ReferenceEquals(this.mfField, value) != true)) {
                    this.mfField = value;
                    this.RaisePropertyChanged("mf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mff {
            get {
                return this.mffField;
            }
            set {
                if ((object.ReferenceEquals(this.mffField, value) != true)) {
                    this.mffField = value;
                    this.RaisePropertyChanged("mff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mfm {
            get {
                return this.mfmField;
            }
            set {
                if ((object.ReferenceEquals(this.mfmField, value) != true)) {
                    this.mfmField = value;
                    this.RaisePropertyChanged("mfm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mm {
            get {
                return this.mmField;
            }
            set {
                if ((object.ReferenceEquals(this.mmField, value) != true)) {
                    this.mmField = value;
                    this.RaisePropertyChanged("mm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mmf {
            get {
                return this.mmfField;
            }
            set {
                if ((object.ReferenceEquals(this.mmfField, value) != true)) {
                    this.mmfField = value;
                    this.RaisePropertyChanged("mmf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mmm {
            get {
                return this.mmmField;
            }
            set {
                if ((object.ReferenceEquals(this.mmmField, value) != true)) {
                    this.mmmField = value;
                    this.RaisePropertyChanged("mmm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string parentpath {
            get {
                return this.parentpathField;
            }
            set {
                if ((object.ReferenceEquals(this.parentpathField, value) != true)) {
                    this.parentpathField = value;
                    this.RaisePropertyChanged("parentpath");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_Breeder", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class V_Breeder : PigFarm2.SPig.DB_Breeder {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PigPalingNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PigstyNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PigPalingName {
            get {
                return this.PigPalingNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PigPalingNameField, value) != true)) {
                    this.PigPalingNameField = value;
                    this.RaisePropertyChanged("PigPalingName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PigstyNumber {
            get {
                return this.PigstyNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PigstyNumberField, value) != true)) {
                    this.PigstyNumberField = value;
                    this.RaisePropertyChanged("PigstyNumber");
                }
            }
        }
    }
}
