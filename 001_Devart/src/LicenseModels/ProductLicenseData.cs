namespace LicenseModels
{
    using System.Runtime.Serialization;


    [System.SerializableAttribute()]
    [DataContractAttribute(Name="ProductLicense", Namespace="http://schemas.datacontract.org/2004/07/Devart.DataLayer.Models")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ProductLicenseData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime lastModifiedDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] licenseDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string licenseNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string productField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Version versionField;
        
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
        internal System.DateTime LastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                if ((this.lastModifiedDateField.Equals(value) != true)) {
                    this.lastModifiedDateField = value;
                    this.OnPropertyChanged("LastModifiedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal byte[] LicenseData {
            get {
                return this.licenseDataField;
            }
            set {
                if ((object.ReferenceEquals(this.licenseDataField, value) != true)) {
                    this.licenseDataField = value;
                    this.OnPropertyChanged("LicenseData");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.licenseNumberField, value) != true)) {
                    this.licenseNumberField = value;
                    this.OnPropertyChanged("LicenseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Product {
            get {
                return this.productField;
            }
            set {
                if ((object.ReferenceEquals(this.productField, value) != true)) {
                    this.productField = value;
                    this.OnPropertyChanged("Product");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Version Version {
            get {
                return this.versionField;
            }
            set {
                if ((object.ReferenceEquals(this.versionField, value) != true)) {
                    this.versionField = value;
                    this.OnPropertyChanged("Version");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(string info) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }
}
