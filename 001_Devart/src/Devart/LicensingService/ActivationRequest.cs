namespace Devart.LicensingService
{
    using System.Runtime.Serialization;
    using System;
    using Devart.Shell;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ActivationRequest", Namespace="http://schemas.datacontract.org/2004/07/Devart.DataLayer.Models")]
    [SerializableAttribute()]
    internal class ActivationRequest : object, IExtensibleDataObject, INotifyPropertyChanged
    {
        #region Fields
        private readonly IProductInfo productInfo;

        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string ActivationKeyField;
        
        [OptionalFieldAttribute()]
        private string EditionField;
        
        [OptionalFieldAttribute()]
        private string HardwareIdField;
        
        [OptionalFieldAttribute()]
        private LockFlags IntelliLockFlagsField;
        
        [OptionalFieldAttribute()]
        private string MachineNameField;
        
        [OptionalFieldAttribute()]
        private string ProductField;
        
        [OptionalFieldAttribute()]
        private bool UseMacHIDField;
        
        [OptionalFieldAttribute()]
        private System.Version VersionField;
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public ActivationRequest(IProductInfo productInfo, string activationKey, string hardwareId, LockFlags lockFlags)
        {
            this.productInfo = productInfo;
            this.ActivationKey = activationKey;
            this.HardwareId = hardwareId;

            this.Product = productInfo.GetString("SiteCode");
            this.Version = new Version(productInfo.Version.Major, productInfo.Version.Minor, productInfo.Version.Build, 0);
            this.MachineName = Environment.MachineName + @"\" + Environment.UserName;

            this.IntelliLockFlags = lockFlags;
        }

        internal IProductInfo ProductInfo
        {
            get { return this.productInfo; }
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
        internal string ActivationKey
        {
            get
            {
                return this.ActivationKeyField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ActivationKeyField, value) != true))
                {
                    this.ActivationKeyField = value;
                    this.RaisePropertyChanged("ActivationKey");
                }
            }
        }
        
        [DataMemberAttribute()]
        internal string Edition
        {
            get
            {
                return this.EditionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.EditionField, value) != true))
                {
                    this.EditionField = value;
                    this.RaisePropertyChanged("Edition");
                }
            }
        }
        
        [DataMemberAttribute()]
        internal string HardwareId
        {
            get
            {
                return this.HardwareIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.HardwareIdField, value) != true))
                {
                    this.HardwareIdField = value;
                    this.RaisePropertyChanged("HardwareId");
                }
            }
        }
        
        [DataMemberAttribute()]
        internal LockFlags IntelliLockFlags
        {
            get
            {
                return this.IntelliLockFlagsField;
            }
            set
            {
                if ((this.IntelliLockFlagsField.Equals(value) != true))
                {
                    this.IntelliLockFlagsField = value;
                    this.RaisePropertyChanged("IntelliLockFlags");
                }
            }
        }
        
        [DataMemberAttribute()]
        internal string MachineName
        {
            get
            {
                return this.MachineNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MachineNameField, value) != true))
                {
                    this.MachineNameField = value;
                    this.RaisePropertyChanged("MachineName");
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
        internal bool UseMacHID
        {
            get
            {
                return this.UseMacHIDField;
            }
            set
            {
                if ((this.UseMacHIDField.Equals(value) != true))
                {
                    this.UseMacHIDField = value;
                    this.RaisePropertyChanged("UseMacHID");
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
