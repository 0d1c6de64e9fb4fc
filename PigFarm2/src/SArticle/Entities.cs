namespace PigFarm2.SArticle {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// V_ArticleStockRemain
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ArticleStockRemain", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class V_ArticleStockRemain : PigFarm2.SArticle.V_ArticleAttr {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> stockRemainField;
        
        /// <summary>
        /// stockRemain
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> stockRemain {
            get {
                return this.stockRemainField;
            }
            set {
                if ((this.stockRemainField.Equals(value) != true)) {
                    this.stockRemainField = value;
                    this.RaisePropertyChanged("stockRemain");
                }
            }
        }
    }
    
    /// <summary>
    /// R_ArticleStockReport
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="R_ArticleStockReport", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class R_ArticleStockReport : PigFarm2.SArticle.V_ArticleAttr {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> amountAddField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> amountBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> amountDelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> amountEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> priceAddField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> priceBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> priceDelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> priceEndField;
        
        /// <summary>
        /// amountAdd
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> amountAdd {
            get {
                return this.amountAddField;
            }
            set {
                if ((this.amountAddField.Equals(value) != true)) {
                    this.amountAddField = value;
                    this.RaisePropertyChanged("amountAdd");
                }
            }
        }
        
        /// <summary>
        /// amountBegin
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> amountBegin {
            get {
                return this.amountBeginField;
            }
            set {
                if ((this.amountBeginField.Equals(value) != true)) {
                    this.amountBeginField = value;
                    this.RaisePropertyChanged("amountBegin");
                }
            }
        }
        
        /// <summary>
        /// amountDel
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> amountDel {
            get {
                return this.amountDelField;
            }
            set {
                if ((this.amountDelField.Equals(value) != true)) {
                    this.amountDelField = value;
                    this.RaisePropertyChanged("amountDel");
                }
            }
        }
        
        /// <summary>
        /// amountEnd
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> amountEnd {
            get {
                return this.amountEndField;
            }
            set {
                if ((this.amountEndField.Equals(value) != true)) {
                    this.amountEndField = value;
                    this.RaisePropertyChanged("amountEnd");
                }
            }
        }
        
        /// <summary>
        /// priceAdd
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> priceAdd {
            get {
                return this.priceAddField;
            }
            set {
                if ((this.priceAddField.Equals(value) != true)) {
                    this.priceAddField = value;
                    this.RaisePropertyChanged("priceAdd");
                }
            }
        }
        
        /// <summary>
        /// priceBegin
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> priceBegin {
            get {
                return this.priceBeginField;
            }
            set {
                if ((this.priceBeginField.Equals(value) != true)) {
                    this.priceBeginField = value;
                    this.RaisePropertyChanged("priceBegin");
                }
            }
        }
        
        /// <summary>
        /// priceDel
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> priceDel {
            get {
                return this.priceDelField;
            }
            set {
                if ((this.priceDelField.Equals(value) != true)) {
                    this.priceDelField = value;
                    this.RaisePropertyChanged("priceDel");
                }
            }
        }
        
        /// <summary>
        /// priceEnd
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> priceEnd {
            get {
                return this.priceEndField;
            }
            set {
                if ((this.priceEndField.Equals(value) != true)) {
                    this.priceEndField = value;
                    this.RaisePropertyChanged("priceEnd");
                }
            }
        }
    }
    
    /// <summary>
    /// DB_ArticleStock
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ArticleStock", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PigFarm2.SArticle.V_ArticleStock))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PigFarm2.SArticle.V_ArticleStockExpire))]
    [System.SerializableAttribute()]
    public partial class DB_ArticleStock : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> amountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> articleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string batchNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> createTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> createTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string createUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> createUserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> deptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> financeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> isAdditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> optTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> parentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> productDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> remainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string remarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> stateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string suppNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> unitPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> useIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string useTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> warehouseIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// ID
        /// </summary>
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
        
        /// <summary>
        /// amount
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> amount {
            get {
                return this.amountField;
            }
            set {
                if ((this.amountField.Equals(value) != true)) {
                    this.amountField = value;
                    this.RaisePropertyChanged("amount");
                }
            }
        }
        
        /// <summary>
        /// articleID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> articleID {
            get {
                return this.articleIDField;
            }
            set {
                if ((this.articleIDField.Equals(value) != true)) {
                    this.articleIDField = value;
                    this.RaisePropertyChanged("articleID");
                }
            }
        }
        
        /// <summary>
        /// batchName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string batchName {
            get {
                return this.batchNameField;
            }
            set {
                if ((object.ReferenceEquals(this.batchNameField, value) != true)) {
                    this.batchNameField = value;
                    this.RaisePropertyChanged("batchName");
                }
            }
        }
        
        /// <summary>
        /// createTime
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createTime {
            get {
                return this.createTimeField;
            }
            set {
                if ((this.createTimeField.Equals(value) != true)) {
                    this.createTimeField = value;
                    this.RaisePropertyChanged("createTime");
                }
            }
        }
        
        /// <summary>
        /// createType
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> createType {
            get {
                return this.createTypeField;
            }
            set {
                if ((this.createTypeField.Equals(value) != true)) {
                    this.createTypeField = value;
                    this.RaisePropertyChanged("createType");
                }
            }
        }
        
        /// <summary>
        /// createUser
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string createUser {
            get {
                return this.createUserField;
            }
            set {
                if ((object.ReferenceEquals(this.createUserField, value) != true)) {
                    this.createUserField = value;
                    this.RaisePropertyChanged("createUser");
                }
            }
        }
        
        /// <summary>
        /// createUserID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> createUserID {
            get {
                return this.createUserIDField;
            }
            set {
                if ((this.createUserIDField.Equals(value) != true)) {
                    this.createUserIDField = value;
                    this.RaisePropertyChanged("createUserID");
                }
            }
        }
        
        /// <summary>
        /// deptID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deptID {
            get {
                return this.deptIDField;
            }
            set {
                if ((this.deptIDField.Equals(value) != true)) {
                    this.deptIDField = value;
                    this.RaisePropertyChanged("deptID");
                }
            }
        }
        
        /// <summary>
        /// financeID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> financeID {
            get {
                return this.financeIDField;
            }
            set {
                if ((this.financeIDField.Equals(value) != true)) {
                    this.financeIDField = value;
                    this.RaisePropertyChanged("financeID");
                }
            }
        }
        
        /// <summary>
        /// isAddit
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> isAddit {
            get {
                return this.isAdditField;
            }
            set {
                if ((this.isAdditField.Equals(value) != true)) {
                    this.isAdditField = value;
                    this.RaisePropertyChanged("isAddit");
                }
            }
        }
        
        /// <summary>
        /// optTime
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> optTime {
            get {
                return this.optTimeField;
            }
            set {
                if ((this.optTimeField.Equals(value) != true)) {
                    this.optTimeField = value;
                    this.RaisePropertyChanged("optTime");
                }
            }
        }
        
        /// <summary>
        /// parentID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> parentID {
            get {
                return this.parentIDField;
            }
            set {
                if ((this.parentIDField.Equals(value) != true)) {
                    this.parentIDField = value;
                    this.RaisePropertyChanged("parentID");
                }
            }
        }
        
        /// <summary>
        /// productDate
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> productDate {
            get {
                return this.productDateField;
            }
            set {
                if ((this.productDateField.Equals(value) != true)) {
                    this.productDateField = value;
                    this.RaisePropertyChanged("productDate");
                }
            }
        }
        
        /// <summary>
        /// remain
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> remain {
            get {
                return this.remainField;
            }
            set {
                if ((this.remainField.Equals(value) != true)) {
                    this.remainField = value;
                    this.RaisePropertyChanged("remain");
                }
            }
        }
        
        /// <summary>
        /// remark
        /// </summary>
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
        
        /// <summary>
        /// state
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> state {
            get {
                return this.stateField;
            }
            set {
                if ((this.stateField.Equals(value) != true)) {
                    this.stateField = value;
                    this.RaisePropertyChanged("state");
                }
            }
        }
        
        /// <summary>
        /// suppName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string suppName {
            get {
                return this.suppNameField;
            }
            set {
                if ((object.ReferenceEquals(this.suppNameField, value) != true)) {
                    this.suppNameField = value;
                    this.RaisePropertyChanged("suppName");
                }
            }
        }
        
        /// <summary>
        /// unitPrice
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> unitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                if ((this.unitPriceField.Equals(value) != true)) {
                    this.unitPriceField = value;
                    this.RaisePropertyChanged("unitPrice");
                }
            }
        }
        
        /// <summary>
        /// useID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> useID {
            get {
                return this.useIDField;
            }
            set {
                if ((this.useIDField.Equals(value) != true)) {
                    this.useIDField = value;
                    this.RaisePropertyChanged("useID");
                }
            }
        }
        
        /// <summary>
        /// useType
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string useType {
            get {
                return this.useTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.useTypeField, value) != true)) {
                    this.useTypeField = value;
                    this.RaisePropertyChanged("useType");
                }
            }
        }
        
        /// <summary>
        /// warehouseID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> warehouseID {
            get {
                return this.warehouseIDField;
            }
            set {
                if ((this.warehouseIDField.Equals(value) != true)) {
                    this.warehouseIDField = value;
                    this.RaisePropertyChanged("warehouseID");
                }
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// V_ArticleStock
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ArticleStock", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PigFarm2.SArticle.V_ArticleStockExpire))]
    [System.SerializableAttribute()]
    public partial class V_ArticleStock : PigFarm2.SArticle.DB_ArticleStock {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> articleTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleUnitNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string useNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string warehouseNameField;
        
        /// <summary>
        /// articleModel
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleModel {
            get {
                return this.articleModelField;
            }
            set {
                if ((object.ReferenceEquals(this.articleModelField, value) != true)) {
                    this.articleModelField = value;
                    this.RaisePropertyChanged("articleModel");
                }
            }
        }
        
        /// <summary>
        /// articleName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleName {
            get {
                return this.articleNameField;
            }
            set {
                if ((object.ReferenceEquals(this.articleNameField, value) != true)) {
                    this.articleNameField = value;
                    this.RaisePropertyChanged("articleName");
                }
            }
        }
        
        /// <summary>
        /// articleTypeID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> articleTypeID {
            get {
                return this.articleTypeIDField;
            }
            set {
                if ((this.articleTypeIDField.Equals(value) != true)) {
                    this.articleTypeIDField = value;
                    this.RaisePropertyChanged("articleTypeID");
                }
            }
        }
        
        /// <summary>
        /// articleTypeName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleTypeName {
            get {
                return this.articleTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.articleTypeNameField, value) != true)) {
                    this.articleTypeNameField = value;
                    this.RaisePropertyChanged("articleTypeName");
                }
            }
        }
        
        /// <summary>
        /// articleUnitName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleUnitName {
            get {
                return this.articleUnitNameField;
            }
            set {
                if ((object.ReferenceEquals(this.articleUnitNameField, value) != true)) {
                    this.articleUnitNameField = value;
                    this.RaisePropertyChanged("articleUnitName");
                }
            }
        }
        
        /// <summary>
        /// useName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string useName {
            get {
                return this.useNameField;
            }
            set {
                if ((object.ReferenceEquals(this.useNameField, value) != true)) {
                    this.useNameField = value;
                    this.RaisePropertyChanged("useName");
                }
            }
        }
        
        /// <summary>
        /// warehouseName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string warehouseName {
            get {
                return this.warehouseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.warehouseNameField, value) != true)) {
                    this.warehouseNameField = value;
                    this.RaisePropertyChanged("warehouseName");
                }
            }
        }
    }
    
    /// <summary>
    /// V_ArticleStockExpire
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ArticleStockExpire", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class V_ArticleStockExpire : PigFarm2.SArticle.V_ArticleStock {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> expiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> expiryWarnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> remainDayField;
        
        /// <summary>
        /// expiry
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> expiry {
            get {
                return this.expiryField;
            }
            set {
                if ((this.expiryField.Equals(value) != true)) {
                    this.expiryField = value;
                    this.RaisePropertyChanged("expiry");
                }
            }
        }
        
        /// <summary>
        /// expiryWarn
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> expiryWarn {
            get {
                return this.expiryWarnField;
            }
            set {
                if ((this.expiryWarnField.Equals(value) != true)) {
                    this.expiryWarnField = value;
                    this.RaisePropertyChanged("expiryWarn");
                }
            }
        }
        
        /// <summary>
        /// remainDay
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> remainDay {
            get {
                return this.remainDayField;
            }
            set {
                if ((this.remainDayField.Equals(value) != true)) {
                    this.remainDayField = value;
                    this.RaisePropertyChanged("remainDay");
                }
            }
        }
    }
    
    /// <summary>
    /// R_remain
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="R_remain", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class R_remain : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> remainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> totalPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string unitNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// ID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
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
        
        /// <summary>
        /// articleModel
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleModel {
            get {
                return this.articleModelField;
            }
            set {
                if ((object.ReferenceEquals(this.articleModelField, value) != true)) {
                    this.articleModelField = value;
                    this.RaisePropertyChanged("articleModel");
                }
            }
        }
        
        /// <summary>
        /// name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                    this.RaisePropertyChanged("name");
                }
            }
        }
        
        /// <summary>
        /// remain
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> remain {
            get {
                return this.remainField;
            }
            set {
                if ((this.remainField.Equals(value) != true)) {
                    this.remainField = value;
                    this.RaisePropertyChanged("remain");
                }
            }
        }
        
        /// <summary>
        /// totalPrice
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> totalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                if ((this.totalPriceField.Equals(value) != true)) {
                    this.totalPriceField = value;
                    this.RaisePropertyChanged("totalPrice");
                }
            }
        }
        
        /// <summary>
        /// unitName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string unitName {
            get {
                return this.unitNameField;
            }
            set {
                if ((object.ReferenceEquals(this.unitNameField, value) != true)) {
                    this.unitNameField = value;
                    this.RaisePropertyChanged("unitName");
                }
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
