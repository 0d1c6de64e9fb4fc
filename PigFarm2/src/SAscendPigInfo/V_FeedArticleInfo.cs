using System.Runtime.Serialization;

namespace PigFarm2.SAscendPigInfo
{
    /// <summary>
    ///系统各猪场的饲料信息
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "V_FeedArticleInfo", Namespace = "http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class V_FeedArticleInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleNameField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleTypeNameField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeptNameField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigstyIDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> amountField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> articleIDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string batchNameField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> createTimeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string createUserField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> optTimeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> productDateField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string suppNameField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> unitPriceField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleName
        {
            get { return this.ArticleNameField; }
            set
            {
                if ((object.ReferenceEquals(this.ArticleNameField, value) != true))
                {
                    this.ArticleNameField = value;
                    this.RaisePropertyChanged("ArticleName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleTypeName
        {
            get { return this.ArticleTypeNameField; }
            set
            {
                if ((object.ReferenceEquals(this.ArticleTypeNameField, value) != true))
                {
                    this.ArticleTypeNameField = value;
                    this.RaisePropertyChanged("ArticleTypeName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID
        {
            get { return this.DeptIDField; }
            set
            {
                if ((this.DeptIDField.Equals(value) != true))
                {
                    this.DeptIDField = value;
                    this.RaisePropertyChanged("DeptID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeptName
        {
            get { return this.DeptNameField; }
            set
            {
                if ((object.ReferenceEquals(this.DeptNameField, value) != true))
                {
                    this.DeptNameField = value;
                    this.RaisePropertyChanged("DeptName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get { return this.IDField; }
            set
            {
                if ((this.IDField.Equals(value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigstyID
        {
            get { return this.PigstyIDField; }
            set
            {
                if ((this.PigstyIDField.Equals(value) != true))
                {
                    this.PigstyIDField = value;
                    this.RaisePropertyChanged("PigstyID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> amount
        {
            get { return this.amountField; }
            set
            {
                if ((this.amountField.Equals(value) != true))
                {
                    this.amountField = value;
                    this.RaisePropertyChanged("amount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> articleID
        {
            get { return this.articleIDField; }
            set
            {
                if ((this.articleIDField.Equals(value) != true))
                {
                    this.articleIDField = value;
                    this.RaisePropertyChanged("articleID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string batchName
        {
            get { return this.batchNameField; }
            set
            {
                if ((object.ReferenceEquals(this.batchNameField, value) != true))
                {
                    this.batchNameField = value;
                    this.RaisePropertyChanged("batchName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createTime
        {
            get { return this.createTimeField; }
            set
            {
                if ((this.createTimeField.Equals(value) != true))
                {
                    this.createTimeField = value;
                    this.RaisePropertyChanged("createTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string createUser
        {
            get { return this.createUserField; }
            set
            {
                if ((object.ReferenceEquals(this.createUserField, value) != true))
                {
                    this.createUserField = value;
                    this.RaisePropertyChanged("createUser");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> optTime
        {
            get { return this.optTimeField; }
            set
            {
                if ((this.optTimeField.Equals(value) != true))
                {
                    this.optTimeField = value;
                    this.RaisePropertyChanged("optTime");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> productDate
        {
            get { return this.productDateField; }
            set
            {
                if ((this.productDateField.Equals(value) != true))
                {
                    this.productDateField = value;
                    this.RaisePropertyChanged("productDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string suppName
        {
            get { return this.suppNameField; }
            set
            {
                if ((object.ReferenceEquals(this.suppNameField, value) != true))
                {
                    this.suppNameField = value;
                    this.RaisePropertyChanged("suppName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> unitPrice
        {
            get { return this.unitPriceField; }
            set
            {
                if ((this.unitPriceField.Equals(value) != true))
                {
                    this.unitPriceField = value;
                    this.RaisePropertyChanged("unitPrice");
                }
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
