/*
 * Sends activation, deactivation and status requests through a licensing client resolved on each
 * call for the service URL in the given settings.
 */
using Devart.LicensingService;
using Devart.Shell;
using LicenseConfiguration;
using LicenseModels;
using Licensing.Clients;
using ServiceLocation;
using System.Threading;

namespace LicensingClient
{
    internal class LicensingServiceClient
    {
        /// <summary>
        /// Lock flags fall back to the default when the settings have none. The token is checked
        /// only after the remote call returns, so cancellation discards a completed activation by
        /// throwing; it does not stop the request.
        /// </summary>
        public ProductLicense2 Activate2(LicenseSettings sourceLicenseInfo, IProductInfo info, string key, string name, CancellationToken ct)
        {
            ProductLicense2 result = GetClient(sourceLicenseInfo).Activate(new ActivationRequest(info, key, name, sourceLicenseInfo.LockFlags?.GetLockFlags() ?? default(Devart.LicensingService.LockFlags)));
            ct.ThrowIfCancellationRequested();
            return result;
        }

        /// <summary>
        /// As with activation, the token is checked only after the deactivation request has
        /// completed.
        /// </summary>
        public void Deactivate2(LicenseSettings sourceLicenseInfo, IProductInfo info, string key, string name, string identifier, CancellationToken ct)
        {
            GetClient(sourceLicenseInfo).Deactivate(new LicenseDeactivationRequest(info, key, name, identifier));
            ct.ThrowIfCancellationRequested();
        }

        /// <summary>
        /// Takes no cancellation token, so the status check always runs to completion.
        /// </summary>
        public LisenseStatus GetLicenseStatus(LicenseSettings sourceLicenseInfo, IProductInfo info, string key, string name)
        {
            return GetClient(sourceLicenseInfo).CheckStatus(new LicenseStatusRequest(info, key, name));
        }

        private ILicenseClient GetClient(LicenseSettings sourceLicenseInfo)
        {
            return ServiceContainer.Resolve<ILicenseClient>(sourceLicenseInfo.GetServiceUrl());
        }
    }
}
