namespace PigFarm2.SArticle {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ArticleTakingDetail", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    public class V_ArticleTakingDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int articleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleUnitNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> finishAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> nowAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> systemAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> takingAmountField;
        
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
        public int articleID {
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> finishAmount
        {
            get {
                return this.finishAmountField;
            }
            set {
                if ((this.finishAmountField.Equals(value) != true)) {
                    this.finishAmountField = value;
                    this.RaisePropertyChanged("finishAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> nowAmount {
            get {
                return this.nowAmountField;
            }
            set {
                if ((this.nowAmountField.Equals(value) != true)) {
                    this.nowAmountField = value;
                    this.RaisePropertyChanged("nowAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> systemAmount {
            get {
                return this.systemAmountField;
            }
            set {
                if ((this.systemAmountField.Equals(value) != true)) {
                    this.systemAmountField = value;
                    this.RaisePropertyChanged("systemAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> takingAmount {
            get {
                return this.takingAmountField;
            }
            set {
                if ((this.takingAmountField.Equals(value) != true)) {
                    this.takingAmountField = value;
                    this.RaisePropertyChanged("takingAmount");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleUseByBreeder", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    public class ArticleUseByBreeder : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal articleAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal articlePriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime optDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int pigAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pigearNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pigstyNameField;
        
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
        public decimal articleAmount {
            get {
                return this.articleAmountField;
            }
            set {
                if ((this.articleAmountField.Equals(value) != true)) {
                    this.articleAmountField = value;
                    this.RaisePropertyChanged("articleAmount");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal articlePrice {
            get {
                return this.articlePriceField;
            }
            set {
                if ((this.articlePriceField.Equals(value) != true)) {
                    this.articlePriceField = value;
                    this.RaisePropertyChanged("articlePrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime optDate {
            get {
                return this.optDateField;
            }
            set {
                if ((this.optDateField.Equals(value) != true)) {
                    this.optDateField = value;
                    this.RaisePropertyChanged("optDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int pigAmount {
            get {
                return this.pigAmountField;
            }
            set {
                if ((this.pigAmountField.Equals(value) != true)) {
                    this.pigAmountField = value;
                    this.RaisePropertyChanged("pigAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pigearNumber {
            get {
                return this.pigearNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.pigearNumberField, value) != true)) {
                    this.pigearNumberField = value;
                    this.RaisePropertyChanged("pigearNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pigstyName {
            get {
                return this.pigstyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.pigstyNameField, value) != true)) {
                    this.pigstyNameField = value;
                    this.RaisePropertyChanged("pigstyName");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SArticleClient : System.ServiceModel.ClientBase<ISArticle>, ISArticle {
        
        public SArticleClient() {
        }
        
        public SArticleClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SArticleClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SArticleClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SArticleClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public PigFarm2.SArticle.DB_ArticleUnit[] UnitQueryByPage(string key, int deptID, int pageSize, int index) {
            return base.Channel.UnitQueryByPage(key, deptID, pageSize, index);
        }
        
        public int UnitGetCount(string key, int deptID) {
            return base.Channel.UnitGetCount(key, deptID);
        }
        
        public PigFarm2.SArticle.CmbClass[] UnitGetCmb(int deptID) {
            return base.Channel.UnitGetCmb(deptID);
        }
        
        public PigFarm2.SArticle.DB_ArticleUnit UnitGet(int ID) {
            return base.Channel.UnitGet(ID);
        }
        
        public int UnitInsert(PigFarm2.SArticle.DB_ArticleUnit item) {
            return base.Channel.UnitInsert(item);
        }
        
        public void UnitInsertList(PigFarm2.SArticle.DB_ArticleUnit[] items) {
            base.Channel.UnitInsertList(items);
        }
        
        public bool UnitUpdate(PigFarm2.SArticle.DB_ArticleUnit item) {
            return base.Channel.UnitUpdate(item);
        }
        
        public bool UnitDelete(int ID) {
            return base.Channel.UnitDelete(ID);
        }
        
        public bool UnitDeleteList(string IDList) {
            return base.Channel.UnitDeleteList(IDList);
        }
        
        public PigFarm2.SArticle.DB_ArticleSupp[] SuppQueryByPage(string key, int deptID, int pageSize, int index) {
            return base.Channel.SuppQueryByPage(key, deptID, pageSize, index);
        }
        
        public int SuppGetCount(string key, int deptID) {
            return base.Channel.SuppGetCount(key, deptID);
        }
        
        public PigFarm2.SArticle.CmbClass[] SuppGetCmb(int deptID) {
            return base.Channel.SuppGetCmb(deptID);
        }
        
        public PigFarm2.SArticle.DB_ArticleSupp SuppGet(int ID) {
            return base.Channel.SuppGet(ID);
        }
        
        public int SuppInsert(PigFarm2.SArticle.DB_ArticleSupp item) {
            return base.Channel.SuppInsert(item);
        }
        
        public void SuppInsertList(PigFarm2.SArticle.DB_ArticleSupp[] items) {
            base.Channel.SuppInsertList(items);
        }
        
        public bool SuppUpdate(PigFarm2.SArticle.DB_ArticleSupp item) {
            return base.Channel.SuppUpdate(item);
        }
        
        public bool SuppDelete(int ID) {
            return base.Channel.SuppDelete(ID);
        }
        
        public bool SuppDeleteList(string IDList) {
            return base.Channel.SuppDeleteList(IDList);
        }
        
        public int GetSuppUseIn(int DeptID, string SuppName) {
            return base.Channel.GetSuppUseIn(DeptID, SuppName);
        }
        
        public PigFarm2.SArticle.DB_ArticleType[] TypeQueryByPage(string name, string code, int deptID, int pageSize, int index) {
            return base.Channel.TypeQueryByPage(name, code, deptID, pageSize, index);
        }
        
        public int TypeGetCount(string name, string code, int deptID) {
            return base.Channel.TypeGetCount(name, code, deptID);
        }
        
        public PigFarm2.SArticle.CmbClass[] TypeGetCmb(int deptID) {
            return base.Channel.TypeGetCmb(deptID);
        }
        
        public PigFarm2.SArticle.DB_ArticleType TypeGet(int ID) {
            return base.Channel.TypeGet(ID);
        }
        
        public int TypeInsert(PigFarm2.SArticle.DB_ArticleType item) {
            return base.Channel.TypeInsert(item);
        }
        
        public void TypeInsertList(PigFarm2.SArticle.DB_ArticleType[] items) {
            base.Channel.TypeInsertList(items);
        }
        
        public bool TypeUpdate(PigFarm2.SArticle.DB_ArticleType item) {
            return base.Channel.TypeUpdate(item);
        }
        
        public bool TypeDelete(int ID) {
            return base.Channel.TypeDelete(ID);
        }
        
        public bool TypeDeleteList(string IDList) {
            return base.Channel.TypeDeleteList(IDList);
        }
        
        public PigFarm2.SArticle.V_ArticleAttr[] AttrQueryByPage(string key, string type, int deptID, int pageSize, int index) {
            return base.Channel.AttrQueryByPage(key, type, deptID, pageSize, index);
        }
        
        public int AttrGetCount(string key, string type, int deptID) {
            return base.Channel.AttrGetCount(key, type, deptID);
        }
        
        public PigFarm2.SArticle.CmbClass[] AttrGetCmb(int deptID, string inTypeID) {
            return base.Channel.AttrGetCmb(deptID, inTypeID);
        }

        public PigFarm2.SArticle.CmbClass[] AttrGetCmbByName(int deptID, string inTypeID, string attrName_)
        {
            return base.Channel.AttrGetCmbByName(deptID, inTypeID, attrName_);
        }

        public PigFarm2.SArticle.DB_ArticleAttr AttrGet(int ID) {
            return base.Channel.AttrGet(ID);
        }
        
        public PigFarm2.SArticle.V_ArticleAttr AttrGetV(int ID) {
            return base.Channel.AttrGetV(ID);
        }
        
        public int AttrInsert(PigFarm2.SArticle.V_ArticleAttr item) {
            return base.Channel.AttrInsert(item);
        }
        
        public void AttrInsertList(PigFarm2.SArticle.V_ArticleAttr[] items) {
            base.Channel.AttrInsertList(items);
        }
        
        public bool AttrUpdate(PigFarm2.SArticle.V_ArticleAttr item) {
            return base.Channel.AttrUpdate(item);
        }
        
        public bool AttrDelete(int ID) {
            return base.Channel.AttrDelete(ID);
        }
        
        public bool AttrDeleteList(string IDList) {
            return base.Channel.AttrDeleteList(IDList);
        }
        
        public int StockGetRemainCount(int deptID, string inArticleID, string inWarehouseID) {
            return base.Channel.StockGetRemainCount(deptID, inArticleID, inWarehouseID);
        }
        
        public PigFarm2.SArticle.V_ArticleStock[] StockQueryRemainByPage(int deptID, string inArticleID, string inWarehouseID, int pageSize, int index) {
            return base.Channel.StockQueryRemainByPage(deptID, inArticleID, inWarehouseID, pageSize, index);
        }
        
        public PigFarm2.SArticle.R_remain[] StockGetRemainReport(string inArticleID, int deptID) {
            return base.Channel.StockGetRemainReport(inArticleID, deptID);
        }

        public PigFarm2.SArticle.R_remain[] StockGetRemain(string inArticleTypeID, string inArticleID, string ArticleName, int deptID)
        {
            return base.Channel.StockGetRemain(inArticleTypeID, inArticleID, ArticleName, deptID);
        }

        public PigFarm2.SArticle.CmbClass[] StockGetCmbRemain(int deptID, string articleID) {
            return base.Channel.StockGetCmbRemain(deptID, articleID);
        }

        public int StockGetLogCount(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate) {
            return base.Channel.StockGetLogCount(deptID, inArticleTypeID, inArticleID, inWarehouseID, inType, sDate, eDate);
        }
        
        public PigFarm2.SArticle.V_ArticleStock[] StockQueryLogByPage(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate, int pageSize, int index) {
            return base.Channel.StockQueryLogByPage(deptID, inArticleTypeID, inArticleID, inWarehouseID, inType, sDate, eDate, pageSize, index);
        }
        
        public int StockGetLogDetailCount(int deptID_, string articleName_, string useName_, string supplyName_, string beginTime_, string endTime_) {
            return base.Channel.StockGetLogDetailCount(deptID_, articleName_, useName_, supplyName_, beginTime_, endTime_);
        }
        
        public PigFarm2.SArticle.V_ArticleStock[] StockQueryLogDetailByPage(int deptID_, string articleName_, string useName_, string supplyName_, string beginTime_, string endTime_, int pageSize_, int pageIndex_) {
            return base.Channel.StockQueryLogDetailByPage(deptID_, articleName_, useName_, supplyName_, beginTime_, endTime_, pageSize_, pageIndex_);
        }

        public int StockGetUseLogCount(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate)
        {
            return base.Channel.StockGetUseLogCount(deptID, inArticleID, inWarehouseID, sDate, eDate);
        }

        public int StockGetUseAdvance(PigFarm2.SArticle.QueryArticleStock queryCondition_)
        {
            return base.Channel.StockGetUseAdvance(queryCondition_);
        }

        public PigFarm2.SArticle.V_ArticleStock[] StockQueryUseLogByPage(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate, int pageSize, int index)
        {
            return base.Channel.StockQueryUseLogByPage(deptID, inArticleID, inWarehouseID, sDate, eDate, pageSize, index);
        }

        public PigFarm2.SArticle.V_ArticleStock[] StockQueryUseAdvance(PigFarm2.SArticle.QueryArticleStock queryCondition_, int pageSize_, int index_)
        {
            return base.Channel.StockQueryUseAdvance(queryCondition_, pageSize_, index_);
        }
        
        public int StockCostPiggroupCount(int deptID, string sDate, string eDate) {
            return base.Channel.StockCostPiggroupCount(deptID, sDate, eDate);
        }
        
        public PigFarm2.SArticle.V_ArticleCostPiggroup[] StockCostPiggroupByPage(int deptID, string sDate, string eDate, int pageSize, int index) {
            return base.Channel.StockCostPiggroupByPage(deptID, sDate, eDate, pageSize, index);
        }
        
        public int StockCostPiggroupDetailCount(int deptID, int pigGroupID) {
            return base.Channel.StockCostPiggroupDetailCount(deptID, pigGroupID);
        }
        
        public PigFarm2.SArticle.V_ArticleStock[] StockCostPiggroupDetailByPage(int deptID, int pigGroupID, int pageSize, int index) {
            return base.Channel.StockCostPiggroupDetailByPage(deptID, pigGroupID, pageSize, index);
        }
        
        public void StockInsert(PigFarm2.SArticle.DB_ArticleStock item) {
            base.Channel.StockInsert(item);
        }
        
        public void StockOutList(PigFarm2.SArticle.ArticleStockOut_Article[] outList, PigFarm2.SArticle.ArticleStockOut_Use[] useList, System.Nullable<System.DateTime> optTime, string remark, int deptID, int userID, string userName) {
            base.Channel.StockOutList(outList, useList, optTime, remark, deptID, userID, userName);
        }
        
        public void StockInsertList(PigFarm2.SArticle.V_ArticleStock[] items) {
            base.Channel.StockInsertList(items);
        }
        
        public int StockInsertListEXT(PigFarm2.SArticle.V_ArticleStock[] items) {
            return base.Channel.StockInsertListEXT(items);
        }
        
        public PigFarm2.SArticle.V_ArticleStock StockGetV(int ID) {
            return base.Channel.StockGetV(ID);
        }
        
        public void StockUpdate(int StockID, decimal Amount) {
            base.Channel.StockUpdate(StockID, Amount);
        }
        
        public void StockUpdateExtend(int StockID_, string model_, string suppName_, decimal unitPrice_, decimal Amount_) {
            base.Channel.StockUpdateExtend(StockID_, model_, suppName_, unitPrice_, Amount_);
        }
        
        public void StockDelete(int StockID) {
            base.Channel.StockDelete(StockID);
        }
        
        public PigFarm2.SArticle.DB_ArticleTaking[] TakingQueryByPage(string name, string inWarehouseID, string sDate, string eDate, int deptID, int pageSize, int index) {
            return base.Channel.TakingQueryByPage(name, inWarehouseID, sDate, eDate, deptID, pageSize, index);
        }
        
        public int TakingGetCount(string name, string inWarehouseID, string sDate, string eDate, int deptID) {
            return base.Channel.TakingGetCount(name, inWarehouseID, sDate, eDate, deptID);
        }
        
        public PigFarm2.SArticle.V_ArticleTakingDetail[] TakingGetDetail(int stockTakingID, int deptID) {
            return base.Channel.TakingGetDetail(stockTakingID, deptID);
        }
        
        public void TakingInsert(PigFarm2.SArticle.DB_ArticleTaking item) {
            base.Channel.TakingInsert(item);
        }
        
        public void TakingInsertDetail(int takingID, int articleID, int deptID, decimal amount, string createUser, int createUserID) {
            base.Channel.TakingInsertDetail(takingID, articleID, deptID, amount, createUser, createUserID);
        }
        
        public void TakingFinish(int takingID, int deptID, string createUser, int createUserID) {
            base.Channel.TakingFinish(takingID, deptID, createUser, createUserID);
        }
        
        public int RemindAmountCount(int deptID, int type) {
            return base.Channel.RemindAmountCount(deptID, type);
        }
        
        public PigFarm2.SArticle.V_ArticleStockRemain[] RemindAmountByPage(int deptID, int type, int pageSize, int page) {
            return base.Channel.RemindAmountByPage(deptID, type, pageSize, page);
        }
        
        public int RemindExpiryCount(int deptID) {
            return base.Channel.RemindExpiryCount(deptID);
        }
        
        public PigFarm2.SArticle.V_ArticleStockExpire[] RemindExpiryByPage(int deptID, int pageSize, int page) {
            return base.Channel.RemindExpiryByPage(deptID, pageSize, page);
        }
        
        public PigFarm2.SArticle.CmbClass[] UseGetCmb(int deptID, string useType, string filed, string key) {
            return base.Channel.UseGetCmb(deptID, useType, filed, key);
        }
        
        public PigFarm2.SArticle.CmbClass[] BreederCmb(int DeptID_, System.DateTime UseTime_) {
            return base.Channel.BreederCmb(DeptID_, UseTime_);
        }
        
        public PigFarm2.SArticle.CmbClass[] PigStyCmb(int DeptID_) {
            return base.Channel.PigStyCmb(DeptID_);
        }
        
        public PigFarm2.SArticle.R_ArticleStockReport[] GetArticleStockReportPage(string key, string type, int deptID, System.DateTime sTime, System.DateTime eTime, int pageSize, int index) {
            return base.Channel.GetArticleStockReportPage(key, type, deptID, sTime, eTime, pageSize, index);
        }
        
        public PigFarm2.SArticle.ArticleUseByBreeder[] BreederArticle(int deptID, string earNumber, string type) {
            return base.Channel.BreederArticle(deptID, earNumber, type);
        }
    }
}
