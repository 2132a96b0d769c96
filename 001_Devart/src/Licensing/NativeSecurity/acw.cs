using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Threading.Tasks;
using Devart.LicensingService;
using LicenseModels;

[System.Reflection.Obfuscation(Exclude = true, StripAfterObfuscation = false)]
[System.ServiceModel.ServiceContract(Name = "hKbV0NIkrxmjDtgaD7cJbeLP")]
public interface IPayloadTransformService
{
    [System.ServiceModel.OperationContract(Name = "EIGwTGOrLkVIf0FnPhJw9iR")]
    [System.Reflection.Obfuscation(Exclude = true, StripAfterObfuscation = false)]
    byte[] Transform([System.ServiceModel.MessageParameter(Name = "d2QSbxaR18gYVFU8I0")] byte[] payload);
}

namespace Licensing.NativeSecurity
{
    internal static partial class ComNativeMethods
    {
        public const uint SecurityResultOk = 0;

        public const uint SecurityResultCodeA = 2147549465u;

        public const uint SecurityResultCodeB = 2147746132u;

        [DllImport("ole32.dll", EntryPoint = "CoInitializeSecurity")]
        public static extern uint CoInitializeSecurity(nint securityDescriptor, int authServiceCount, nint authServices, nint reserved1, ComAuthnLevel authnLevel, ComImpersonationLevel impersonationLevel, nint authList, ComAuthnCapabilities capabilities, nint reserved3);

        [DllImport("ole32.dll", EntryPoint = "CreateStreamOnHGlobal", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern uint CreateStreamOnHGlobal(nint globalHandle, bool deleteOnRelease, out System.Runtime.InteropServices.ComTypes.IStream stream);

        [DllImport("ole32.dll", EntryPoint = "CoUnmarshalInterface", SetLastError = true)]
        public static extern uint CoUnmarshalInterface(System.Runtime.InteropServices.ComTypes.IStream stream, [In] ref Guid interfaceId, [MarshalAs(UnmanagedType.IUnknown)] out object result);
    }
}

namespace Devart.LicensingService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Devart.LicensingService.DevartLicensing")]
    internal interface DevartLicensing
    {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevartLicensing/GetProductLicenseStatus", ReplyAction="http://tempuri.org/DevartLicensing/GetProductLicenseStatusResponse")]
        LisenseStatus GetProductLicenseStatus(LicenseStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevartLicensing/GetProductLicenseStatus", ReplyAction="http://tempuri.org/DevartLicensing/GetProductLicenseStatusResponse")]
        System.Threading.Tasks.Task<LisenseStatus> GetProductLicenseStatusAsync(LicenseStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevartLicensing/GetProductLicense", ReplyAction="http://tempuri.org/DevartLicensing/GetProductLicenseResponse")]
        ProductLicense2 GetProductLicense(string activationKey, string hardwareID, string product, string edition, System.Version version);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevartLicensing/GetProductLicense", ReplyAction="http://tempuri.org/DevartLicensing/GetProductLicenseResponse")]
        System.Threading.Tasks.Task<ProductLicense2> GetProductLicenseAsync(string activationKey, string hardwareID, string product, string edition, System.Version version);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevartLicensing/GetProductLicenseByRequest", ReplyAction="http://tempuri.org/DevartLicensing/GetProductLicenseByRequestResponse")]
        ProductLicense2 GetProductLicenseByRequest(ActivationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevartLicensing/GetProductLicenseByRequest", ReplyAction="http://tempuri.org/DevartLicensing/GetProductLicenseByRequestResponse")]
        System.Threading.Tasks.Task<ProductLicense2> GetProductLicenseByRequestAsync(ActivationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevartLicensing/DeactivateProductLicense", ReplyAction="http://tempuri.org/DevartLicensing/DeactivateProductLicenseResponse")]
        void DeactivateProductLicense(LicenseDeactivationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevartLicensing/DeactivateProductLicense", ReplyAction="http://tempuri.org/DevartLicensing/DeactivateProductLicenseResponse")]
        System.Threading.Tasks.Task DeactivateProductLicenseAsync(LicenseDeactivationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevartLicensing/GetVersion", ReplyAction="http://tempuri.org/DevartLicensing/GetVersionResponse")]
        string GetVersion();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevartLicensing/GetVersion", ReplyAction="http://tempuri.org/DevartLicensing/GetVersionResponse")]
        System.Threading.Tasks.Task<string> GetVersionAsync();
    }
}

namespace Licensing.Sources
{
    internal enum LicenseSource
    {
        [System.Reflection.Obfuscation(Exclude = true, StripAfterObfuscation = false)]
        Inbuilt = 0,
        [System.Reflection.Obfuscation(Exclude = true, StripAfterObfuscation = false)]
        ExternalAssembly = 1,
        [System.Reflection.Obfuscation(Exclude = true, StripAfterObfuscation = false)]
        HDD = 2
    }
}

namespace Devart.LicensingService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LisenseStatus", Namespace="http://schemas.datacontract.org/2004/07/Devart.DataLayer.Models")]
    internal enum LisenseStatus
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expired = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valid = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpiredInTwoWeeksOrLess = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OutOfDate = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LockFlags", Namespace="http://schemas.datacontract.org/2004/07/Devart.DataLayer.Models")]
    [System.FlagsAttribute()]
    internal enum LockFlags
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Empty = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BIOS = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPU = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HDD = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MAC = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mainboard = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OS = 32,
    }
}
