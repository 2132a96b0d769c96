namespace LicensingProxy
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;


    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class LicensingServiceClient : System.ServiceModel.ClientBase<Devart.LicensingService.DevartLicensing>, Devart.LicensingService.DevartLicensing {
        
        public LicensingServiceClient() {
        }
        
        public LicensingServiceClient(System.ServiceModel.Description.ServiceEndpoint endpoint) : 
                base(endpoint) {
        }

        public Devart.LicensingService.LisenseStatus GetProductLicenseStatus(LicenseStatusRequest productLicense) {
            return base.Channel.GetProductLicenseStatus(productLicense);
        }

        public System.Threading.Tasks.Task<Devart.LicensingService.LisenseStatus> GetProductLicenseStatusAsync(LicenseStatusRequest productLicense) {
            return base.Channel.GetProductLicenseStatusAsync(productLicense);
        }

        public LicenseModels.ProductLicenseData GetProductLicense(string additionalInfo, string edition, string licenseNumber, string product, System.Version version) {
            return base.Channel.GetProductLicense(additionalInfo, edition, licenseNumber, product, version);
        }

        public System.Threading.Tasks.Task<LicenseModels.ProductLicenseData> GetProductLicenseAsync(string additionalInfo, string edition, string licenseNumber, string product, System.Version version) {
            return base.Channel.GetProductLicenseAsync(additionalInfo, edition, licenseNumber, product, version);
        }

        public LicenseModels.ProductLicenseData GetProductLicenseByRequest(ProductLicenseRequest licenseRequest) {
            return base.Channel.GetProductLicenseByRequest(licenseRequest);
        }
        
        public System.Threading.Tasks.Task<LicenseModels.ProductLicenseData> GetProductLicenseByRequestAsync(ProductLicenseRequest licenseRequest) {
            return base.Channel.GetProductLicenseByRequestAsync(licenseRequest);
        }

        public void DeactivateProductLicense(DeactivateLicenseRequest request) {
            base.Channel.DeactivateProductLicense(request);
        }
        
        public System.Threading.Tasks.Task DeactivateProductLicenseAsync(DeactivateLicenseRequest request) {
            return base.Channel.DeactivateProductLicenseAsync(request);
        }
    }
}
