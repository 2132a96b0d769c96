namespace LicensingClient2 {
    using System;
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class LicensingServiceClient : System.ServiceModel.ClientBase<Devart.LicensingService.DevartLicensing>, Devart.LicensingService.DevartLicensing {
        public LicensingServiceClient()
        {
            
        }
        
        public LicensingServiceClient(System.ServiceModel.Description.ServiceEndpoint endpoint) : base(endpoint)
        {
            
        }
        
        public Devart.LicensingService.LisenseStatus GetProductLicenseStatus(Devart.LicensingService.LicenseStatusRequest request)
        {
            return base.Channel.GetProductLicenseStatus(request);
        }
        
        public System.Threading.Tasks.Task<Devart.LicensingService.LisenseStatus> GetProductLicenseStatusAsync(Devart.LicensingService.LicenseStatusRequest request)
        {
            return base.Channel.GetProductLicenseStatusAsync(request);
        }
        
        public LicenseModels.ProductLicense2 GetProductLicense(string siteCode, string adminLogin, string hardwareID, string machineName, System.Version clientVersion)
        {
            return base.Channel.GetProductLicense(siteCode, adminLogin, hardwareID, machineName, clientVersion);
        }
        
        public System.Threading.Tasks.Task<LicenseModels.ProductLicense2> GetProductLicenseAsync(string siteCode, string adminLogin, string hardwareID, string machineName, System.Version clientVersion)
        {
            return base.Channel.GetProductLicenseAsync(siteCode, adminLogin, hardwareID, machineName, clientVersion);
        }
        
        public LicenseModels.ProductLicense2 GetProductLicenseByRequest(Devart.LicensingService.ActivationRequest request)
        {
            return base.Channel.GetProductLicenseByRequest(request);
        }
        
        public System.Threading.Tasks.Task<LicenseModels.ProductLicense2> GetProductLicenseByRequestAsync(Devart.LicensingService.ActivationRequest request)
        {
            return base.Channel.GetProductLicenseByRequestAsync(request);
        }
        
        public void DeactivateProductLicense(Devart.LicensingService.LicenseDeactivationRequest deactivationRequest)
        {
            base.Channel.DeactivateProductLicense(deactivationRequest);
        }
        
        public System.Threading.Tasks.Task DeactivateProductLicenseAsync(Devart.LicensingService.LicenseDeactivationRequest deactivationRequest)
        {
            return base.Channel.DeactivateProductLicenseAsync(deactivationRequest);
        }
        
        public string GetVersion()
        {
            return base.Channel.GetVersion();
        }
        
        public System.Threading.Tasks.Task<string> GetVersionAsync()
        {
            return base.Channel.GetVersionAsync();
        }
    }
}
