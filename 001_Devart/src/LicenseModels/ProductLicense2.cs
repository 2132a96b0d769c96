namespace LicenseModels
{
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ProductLicense", Namespace="http://schemas.datacontract.org/2004/07/Devart.DataLayer.Models")]
    [SerializableAttribute()]
    internal class ProductLicense2 : object, IExtensibleDataObject, INotifyPropertyChanged
    {
        
        private string HardwareIDField;
        
        private string EditionField;
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private System.DateTime LastModifiedDateField;
        
        [OptionalFieldAttribute()]
        private byte[] LicenseDataField;
        
        [OptionalFieldAttribute()]
        private string LicenseNumberField;
        
        [OptionalFieldAttribute()]
        private string ProductField;
        
        [OptionalFieldAttribute()]
        private System.Version VersionField;
        
        public event PropertyChangedEventHandler PropertyChanged;

        public string HardwareID 
        {
            get
            {
                return this.HardwareIDField;
            }
            set
            {
                this.HardwareIDField = value;
            }
        }

        public string Edition 
        {
            get
            {
                return this.EditionField;
            }
            set
            {
                this.EditionField = value;
            }
        }

        /// <summary>
        /// Deserializes the supplied JSON string to a strongly typed object.
        /// </summary>
        /// <param name="text">The JSON string.</param>
        /// <returns>The object.</returns>
        public static ProductLicense2 DeserializeLicense(string text)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<LicenseModels.ProductLicense2>(text);
        }

        [BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.DateTime LastModifiedDate
        {
            get
            {
                return this.LastModifiedDateField;
            }
            set
            {
                if ((this.LastModifiedDateField.Equals(value) != true))
                {
                    this.LastModifiedDateField = value;
                    this.RaisePropertyChanged("LastModifiedDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        internal byte[] LicenseData
        {
            get
            {
                return this.LicenseDataField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LicenseDataField, value) != true))
                {
                    this.LicenseDataField = value;
                    this.RaisePropertyChanged("LicenseData");
                }
            }
        }
        
        [DataMemberAttribute()]
        internal string LicenseNumber
        {
            get
            {
                return this.LicenseNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LicenseNumberField, value) != true))
                {
                    this.LicenseNumberField = value;
                    this.RaisePropertyChanged("LicenseNumber");
                }
            }
        }
        
        [DataMemberAttribute()]
        internal string Product
        {
            get
            {
                return this.ProductField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ProductField, value) != true))
                {
                    this.ProductField = value;
                    this.RaisePropertyChanged("Product");
                }
            }
        }
        
        [DataMemberAttribute()]
        internal System.Version Version
        {
            get
            {
                return this.VersionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.VersionField, value) != true))
                {
                    this.VersionField = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
