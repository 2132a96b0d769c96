/*
 * Asks the licensing service for the status of a key on a given hardware id. The status starts as
 * Valid, and any ProductActivationException is swallowed. A failed query, including an unreachable
 * service, therefore reports the license as Valid.
 */
using App.Licensing.Errors;
using Devart.Shell;
using LicenseConfiguration;
using Licensing.Validation;
using LicensingClient;

namespace Trial.Licensing.Validation
{
    internal class LicenseValidator : ILicenseValidator
    {
        public Devart.LicensingService.LisenseStatus Validate(LicenseSettings launchOptions, IProductInfo productInfo, string activationKey, string hardwareId)
        {
            LicensingServiceClient service = new LicensingServiceClient();
            Devart.LicensingService.LisenseStatus status = Devart.LicensingService.LisenseStatus.Valid;
            try
            {
                status = service.GetLicenseStatus(launchOptions, productInfo, activationKey, hardwareId);
            }
            catch (ProductActivationException)
            {
            }
            return status;
        }
    }
}
