using System.Runtime.Serialization;

namespace PigFarm2.SPig
{
    /// <summary>
    /// 猪只批量入栏信息
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "BatchAddBreeder", Namespace = "http://schemas.datacontract.org/2004/07/PigService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class BatchAddBreeder : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DB_Breeder breederInfoField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DB_Change changeInfoField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int insertTypeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DB_MoveSty moveStyInfoField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DB_Breeder breederInfo
        {
            get { return this.breederInfoField; }
            set
            {
                if ((object.ReferenceEquals(this.breederInfoField, value) != true))
                {
                    this.breederInfoField = value;
                    this.RaisePropertyChanged("breederInfo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DB_Change changeInfo
        {
            get { return this.changeInfoField; }
            set
            {
                if ((object.ReferenceEquals(this.changeInfoField, value) != true))
                {
                    this.changeInfoField = value;
                    this.RaisePropertyChanged("changeInfo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int insertType
        {
            get { return this.insertTypeField; }
            set
            {
                if ((this.insertTypeField.Equals(value) != true))
                {
                    this.insertTypeField = value;
                    this.RaisePropertyChanged("insertType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DB_MoveSty moveStyInfo
        {
            get { return this.moveStyInfoField; }
            set
            {
                if ((object.ReferenceEquals(this.moveStyInfoField, value) != true))
                {
                    this.moveStyInfoField = value;
                    this.RaisePropertyChanged("moveStyInfo");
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
