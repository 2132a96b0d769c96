using Devart.LicensingService;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Devart.LicensingService
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "LicenseStatusRequest", Namespace = "http://schemas.datacontract.org/2004/07/Devart.DataLayer.Models")]
    [Serializable]
    [DebuggerStepThrough]
    internal class LicenseStatusRequest : IExtensibleDataObject, INotifyPropertyChanged
    {
        private readonly Devart.Shell.IProductInfo productInfo;

        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private string EditionField;

        [OptionalField]
        private string HardwareIdField;

        [OptionalField]
        private string LicenseNumberField;

        [OptionalField]
        private string ProductField;

        [OptionalField]
        private Version VersionField;

        internal Devart.Shell.IProductInfo ProductInfo
        {
            get
            {
                return productInfo;
            }
        }

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataField;
            }
            set
            {
                extensionDataField = value;
            }
        }

        [DataMember]
        internal string Edition
        {
            get
            {
                return EditionField;
            }
            set
            {
                if ((object.ReferenceEquals(EditionField, value) != true))
                {
                    EditionField = value;
                    RaisePropertyChanged("Edition");
                }
            }
        }

        [DataMember]
        internal string HardwareId
        {
            get
            {
                return HardwareIdField;
            }
            set
            {
                if ((object.ReferenceEquals(HardwareIdField, value) != true))
                {
                    HardwareIdField = value;
                    RaisePropertyChanged("HardwareId");
                }
            }
        }

        [DataMember]
        internal string LicenseNumber
        {
            get
            {
                return LicenseNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(LicenseNumberField, value) != true))
                {
                    LicenseNumberField = value;
                    RaisePropertyChanged("LicenseNumber");
                }
            }
        }

        [DataMember]
        internal string Product
        {
            get
            {
                return ProductField;
            }
            set
            {
                if ((object.ReferenceEquals(ProductField, value) != true))
                {
                    ProductField = value;
                    RaisePropertyChanged("Product");
                }
            }
        }

        [DataMember]
        internal Version Version
        {
            get
            {
                return VersionField;
            }
            set
            {
                if ((object.ReferenceEquals(VersionField, value) != true))
                {
                    VersionField = value;
                    RaisePropertyChanged("Version");
                }
            }
        }

        public LicenseStatusRequest(Devart.Shell.IProductInfo productInfo, string licenseNumber, string hardwareId)
            : base()
        {
            this.productInfo = productInfo;

            this.HardwareId = hardwareId;
            this.LicenseNumber = licenseNumber;
            this.Product = productInfo.GetString("SiteCode");
            this.Version = new Version(productInfo.Version.Major, productInfo.Version.Minor, productInfo.Version.Build, 0);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "LicenseDeactivationRequest", Namespace = "http://schemas.datacontract.org/2004/07/Devart.DataLayer.Models")]
    [Serializable]
    [DebuggerStepThrough]
    internal class LicenseDeactivationRequest : IExtensibleDataObject, INotifyPropertyChanged
    {
        private readonly Devart.Shell.IProductInfo productInfo;

        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private string ActivationKeyField;

        [OptionalField]
        private string HardwareIdField;

        [OptionalField]
        private string LicenseNumberField;

        internal Devart.Shell.IProductInfo ProductInfo
        {
            get
            {
                return productInfo;
            }
        }

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataField;
            }
            set
            {
                extensionDataField = value;
            }
        }

        [DataMember]
        internal string ActivationKey
        {
            get
            {
                return ActivationKeyField;
            }
            set
            {
                if ((object.ReferenceEquals(ActivationKeyField, value) != true))
                {
                    ActivationKeyField = value;
                    RaisePropertyChanged("ActivationKey");
                }
            }
        }

        [DataMember]
        internal string HardwareId
        {
            get
            {
                return HardwareIdField;
            }
            set
            {
                if ((object.ReferenceEquals(HardwareIdField, value) != true))
                {
                    HardwareIdField = value;
                    RaisePropertyChanged("HardwareId");
                }
            }
        }

        [DataMember]
        internal string LicenseNumber
        {
            get
            {
                return LicenseNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(LicenseNumberField, value) != true))
                {
                    LicenseNumberField = value;
                    RaisePropertyChanged("LicenseNumber");
                }
            }
        }

        public LicenseDeactivationRequest(Devart.Shell.IProductInfo productInfo, string licenseNumber, string hardwareId, string activationKey)
            : base()
        {
            this.productInfo = productInfo;

            this.LicenseNumber = licenseNumber;
            this.ActivationKey = activationKey;
            this.HardwareId = hardwareId;
        }

        public event PropertyChangedEventHandler PropertyChanged;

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
