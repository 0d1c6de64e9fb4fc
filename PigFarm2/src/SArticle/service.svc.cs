using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace PigFarm2.SArticle
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryArticleStock", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    public class QueryArticleStock : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountUnitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsAdditField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ProduceDateBeginField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ProduceDateEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RemainCountBeginField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RemainCountEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupplyNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UnitPriceBeginField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UnitPriceEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UseCountBeginField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UseCountEndField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UseTimeBeginField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UseTimeEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UseToField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> createTypeField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public string ArticleModel {
            get {
                return this.ArticleModelField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleModelField, value) != true)) {
                    this.ArticleModelField = value;
                    this.RaisePropertyChanged("ArticleModel");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleName {
            get {
                return this.ArticleNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleNameField, value) != true)) {
                    this.ArticleNameField = value;
                    this.RaisePropertyChanged("ArticleName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleType {
            get {
                return this.ArticleTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleTypeField, value) != true)) {
                    this.ArticleTypeField = value;
                    this.RaisePropertyChanged("ArticleType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BatchName {
            get {
                return this.BatchNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchNameField, value) != true)) {
                    this.BatchNameField = value;
                    this.RaisePropertyChanged("BatchName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountUnit {
            get {
                return this.CountUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.CountUnitField, value) != true)) {
                    this.CountUnitField = value;
                    this.RaisePropertyChanged("CountUnit");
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
        public string IsAddit {
            get {
                return this.IsAdditField;
            }
            set {
                if ((object.ReferenceEquals(this.IsAdditField, value) != true)) {
                    this.IsAdditField = value;
                    this.RaisePropertyChanged("IsAddit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ProduceDateBegin {
            get {
                return this.ProduceDateBeginField;
            }
            set {
                if ((this.ProduceDateBeginField.Equals(value) != true)) {
                    this.ProduceDateBeginField = value;
                    this.RaisePropertyChanged("ProduceDateBegin");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ProduceDateEnd {
            get {
                return this.ProduceDateEndField;
            }
            set {
                if ((this.ProduceDateEndField.Equals(value) != true)) {
                    this.ProduceDateEndField = value;
                    this.RaisePropertyChanged("ProduceDateEnd");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RemainCountBegin {
            get {
                return this.RemainCountBeginField;
            }
            set {
                if ((this.RemainCountBeginField.Equals(value) != true)) {
                    this.RemainCountBeginField = value;
                    this.RaisePropertyChanged("RemainCountBegin");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RemainCountEnd {
            get {
                return this.RemainCountEndField;
            }
            set {
                if ((this.RemainCountEndField.Equals(value) != true)) {
                    this.RemainCountEndField = value;
                    this.RaisePropertyChanged("RemainCountEnd");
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
        public string SupplyName {
            get {
                return this.SupplyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplyNameField, value) != true)) {
                    this.SupplyNameField = value;
                    this.RaisePropertyChanged("SupplyName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UnitPriceBegin {
            get {
                return this.UnitPriceBeginField;
            }
            set {
                if ((this.UnitPriceBeginField.Equals(value) != true)) {
                    this.UnitPriceBeginField = value;
                    this.RaisePropertyChanged("UnitPriceBegin");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UnitPriceEnd {
            get {
                return this.UnitPriceEndField;
            }
            set {
                if ((this.UnitPriceEndField.Equals(value) != true)) {
                    this.UnitPriceEndField = value;
                    this.RaisePropertyChanged("UnitPriceEnd");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UseCountBegin {
            get {
                return this.UseCountBeginField;
            }
            set {
                if ((this.UseCountBeginField.Equals(value) != true)) {
                    this.UseCountBeginField = value;
                    this.RaisePropertyChanged("UseCountBegin");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UseCountEnd {
            get {
                return this.UseCountEndField;
            }
            set {
                if ((this.UseCountEndField.Equals(value) != true)) {
                    this.UseCountEndField = value;
                    this.RaisePropertyChanged("UseCountEnd");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UseTimeBegin {
            get {
                return this.UseTimeBeginField;
            }
            set {
                if ((this.UseTimeBeginField.Equals(value) != true)) {
                    this.UseTimeBeginField = value;
                    this.RaisePropertyChanged("UseTimeBegin");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UseTimeEnd {
            get {
                return this.UseTimeEndField;
            }
            set {
                if ((this.UseTimeEndField.Equals(value) != true)) {
                    this.UseTimeEndField = value;
                    this.RaisePropertyChanged("UseTimeEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UseTo {
            get {
                return this.UseToField;
            }
            set {
                if ((object.ReferenceEquals(this.UseToField, value) != true)) {
                    this.UseToField = value;
                    this.RaisePropertyChanged("UseTo");
                }
            }
        }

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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler eventHander;
                do {
                    eventHander = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(eventHander, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, handler2, eventHander);
                }
                while (((object)handler != (object)eventHander));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler eventHander;
                do {
                    eventHander = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(eventHander, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, handler2, eventHander);
                }
                while (((object)handler != (object)eventHander));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ArticleCostPiggroup", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    public class V_ArticleCostPiggroup : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PigGroupNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PigstyNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotlePriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> unitCostField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public System.Nullable<int> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateTime {
            get {
                return this.CreateTimeField;
            }
            set {
                if ((this.CreateTimeField.Equals(value) != true)) {
                    this.CreateTimeField = value;
                    this.RaisePropertyChanged("CreateTime");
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PigGroupNumber {
            get {
                return this.PigGroupNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PigGroupNumberField, value) != true)) {
                    this.PigGroupNumberField = value;
                    this.RaisePropertyChanged("PigGroupNumber");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotlePrice {
            get {
                return this.TotlePriceField;
            }
            set {
                if ((this.TotlePriceField.Equals(value) != true)) {
                    this.TotlePriceField = value;
                    this.RaisePropertyChanged("TotlePrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> unitCost {
            get {
                return this.unitCostField;
            }
            set {
                if ((this.unitCostField.Equals(value) != true)) {
                    this.unitCostField = value;
                    this.RaisePropertyChanged("unitCost");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler eventHander;
                do {
                    eventHander = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(eventHander, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, handler2, eventHander);
                }
                while (((object)handler != (object)eventHander));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler eventHander;
                do {
                    eventHander = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(eventHander, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, handler2, eventHander);
                }
                while (((object)handler != (object)eventHander));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleStockOut_Article", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    public class ArticleStockOut_Article : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public decimal Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler eventHander;
                do {
                    eventHander = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(eventHander, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, handler2, eventHander);
                }
                while (((object)handler != (object)eventHander));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler eventHander;
                do {
                    eventHander = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(eventHander, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, handler2, eventHander);
                }
                while (((object)handler != (object)eventHander));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleStockOut_Use", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    public class ArticleStockOut_Use : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UseIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UseTypeField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public int UseID {
            get {
                return this.UseIDField;
            }
            set {
                if ((this.UseIDField.Equals(value) != true)) {
                    this.UseIDField = value;
                    this.RaisePropertyChanged("UseID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UseType {
            get {
                return this.UseTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.UseTypeField, value) != true)) {
                    this.UseTypeField = value;
                    this.RaisePropertyChanged("UseType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler eventHander;
                do {
                    eventHander = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(eventHander, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, handler2, eventHander);
                }
                while (((object)handler != (object)eventHander));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler eventHander;
                do {
                    eventHander = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(eventHander, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, handler2, eventHander);
                }
                while (((object)handler != (object)eventHander));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// DB_ArticleTaking对象
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ArticleTaking", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    public class DB_ArticleTaking : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> createTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string createUserField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> createUserIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> deptIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> endTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> optTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string remarkField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> stateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> warehouseIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <summary>
        /// 扩展对象
        /// </summary>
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
        /// ID 编号对象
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
        /// createTime 创建时间对象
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
        /// createUser 创建人对象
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
        /// createUserID 创建人 编号对象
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
        /// deptID 部门 编号对象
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
        /// endTime 对象
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> endTime {
            get {
                return this.endTimeField;
            }
            set {
                if ((this.endTimeField.Equals(value) != true)) {
                    this.endTimeField = value;
                    this.RaisePropertyChanged("endTime");
                }
            }
        }

        /// <summary>
        /// name 对象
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
        /// optTime 对象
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
        /// remark 对象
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
        /// state 对象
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
        /// warehouseID 对象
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
        
        /// <summary>
        /// 属性改变事件
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler eventHander;
                do {
                    eventHander = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(eventHander, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, handler2, eventHander);
                }
                while (((object)handler != (object)eventHander));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler eventHander;
                do {
                    eventHander = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(eventHander, value)));
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, handler2, eventHander);
                }
                while (((object)handler != (object)eventHander));
            }
        }
        
        /// <summary>
        /// 触发属性改变事件
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
