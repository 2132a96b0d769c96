/*
 * Removes a product's local license files, optionally telling the licensing service about each
 * one. It then does the same for other products listed in the activation config file. Every file
 * or service outcome becomes an ActivationResult, and all results from the product and its
 * sub-products are returned in one array. Cancellation is checked before each license file.
 */
using App.Licensing.Errors;
using cu;
using Devart.ComponentModel.Runtime;
using Devart.DbForge;
using Devart.Shell;
using LicenseConfiguration;
using Licensing.Deactivation;
using Licensing.Results;
using Licensing.Storage;
using LicensingClient;
using ProductCatalogs;
using Trial.Activation.Results;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Trial.Deactivation
{
    internal class LicenseDeactivator : IDeactivationService
    {
        /// <summary>
        /// The main product is processed first. Sub-products are added only when the activation
        /// config path is non-empty and the file exists.
        /// </summary>
        public IDeactivationResult[] Deactivate(LicenseSettings deactivationLaunchOptions, IProductInfo productInfo, string activationKeyId, string reason, Action<IProductInfo> onLicenseDeleted, bool withServiceNotify, CancellationToken cancellationToken)
        {
            List<ActivationResult> resultList = new List<ActivationResult>();
            resultList.AddRange(DeactivateLicenseFiles(deactivationLaunchOptions, productInfo, activationKeyId, reason, onLicenseDeleted, withServiceNotify, cancellationToken));
            if (!string.IsNullOrEmpty(deactivationLaunchOptions.GetActivationConfig()) && File.Exists(deactivationLaunchOptions.GetActivationConfig()))
            {
                resultList.AddRange(DeactivateSubProductsIfFileExists(deactivationLaunchOptions, productInfo, activationKeyId, reason, onLicenseDeleted, cancellationToken));
            }

            return resultList.ToArray();
        }

        private ActivationResult[] DeactivateLicenseFiles(LicenseSettings deactivationLaunchOptions, IProductInfo productInfo, string activationKeyId, string reason, Action<IProductInfo> onLicenseDeleted, bool withServiceNotify, CancellationToken cancellationToken)
        {
            // When no license files are found, one OK result with ProductLicenseNotFound is
            // returned, and the command-line deactivate provider maps that code to exit code 0.
            LicenseFile[] licenses = LicenseFile.GetLicenseFiles(deactivationLaunchOptions, productInfo).ToArray();
            List<ActivationResult> resultList = new List<ActivationResult>();
            if (licenses.Length == 0)
            {
                resultList.Add(new ActivationResult(Severity.OK, productInfo, string.Empty, ActivationErrorCode.ProductLicenseNotFound, TrialRes.ProductDeactivationSuccess, null));
                return resultList.ToArray();
            }

            foreach (var license in licenses)
            {
                // Cancellation is checked before each file, so files already deleted stay deleted
                // and no partial result array is returned.
                cancellationToken.ThrowIfCancellationRequested();

                try
                {
                    // The handler is attached before deletion, so any Changed event raised during
                    // DeleteAndNotify invokes onLicenseDeleted with this product.
                    license.Changed += (s, e) => onLicenseDeleted?.Invoke(productInfo);
                    license.DeleteAndNotify();
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    resultList.Add(new ActivationResult(Severity.Error, productInfo, license.HardwareId, ActivationErrorCode.ErrorLocalFilesManipulations, LicenseTexts.LookupString("ProductActivationLicenseFileNotDeleted"), null));
                    continue;
                }

                if (withServiceNotify)
                {
                    try
                    {
                        // Each removed license file triggers its own service call, identified by
                        // that file's hardware id.
                        new LicensingServiceClient().Deactivate2(deactivationLaunchOptions, productInfo, activationKeyId, license.HardwareId, reason, cancellationToken);
                    }
                    catch (ProductActivationException ex)
                    {
                        // A service failure whose inner exception is a cancellation is not
                        // recorded as a failure. It falls through and adds the OK result, because
                        // the local file is already gone.
                        if (!(ex.InnerException is OperationCanceledException))
                        {
                            resultList.Add(ActivationResult.CreateFromException(ex, productInfo, license.HardwareId));
                            continue;
                        }
                    }
                }

                // Reached when the file was deleted and any service notification succeeded, was
                // skipped or was cancelled.
                resultList.Add(new ActivationResult(Severity.OK, productInfo, license.HardwareId, ActivationErrorCode.None, string.Empty, null));
            }

            return resultList.ToArray();
        }

        /// <summary>
        /// Loads the product catalog named by the activation config. It deactivates every listed
        /// product whose SiteCode differs from the main product's, so the main product is not
        /// processed twice. Sub-products are passed withServiceNotify false, so only their local
        /// files are removed. A null catalog or product list yields no results.
        /// </summary>
        private ActivationResult[] DeactivateSubProductsIfFileExists(LicenseSettings deactivationLaunchOptions, IProductInfo productInfo, string activationKeyId, string reason, Action<IProductInfo> onLicenseDeleted, CancellationToken cancellationToken)
        {
            List<ActivationResult> deactivationResults = new List<ActivationResult>(16);
            ProductCatalog licenseInfo = 
                ProductCatalog.LoadFromFile(deactivationLaunchOptions.GetActivationConfig());                
            if (licenseInfo != null && licenseInfo.GetProducts() != null)
            {
                foreach (IProductInfo sp in licenseInfo.GetProducts())
                {
                    if (sp.GetString("SiteCode") != productInfo.GetString("SiteCode"))
                    {
                        deactivationResults.AddRange(DeactivateLicenseFiles(deactivationLaunchOptions, sp, activationKeyId, reason, onLicenseDeleted, false, cancellationToken));
                    }
                }
            }

            return deactivationResults.ToArray();
        }

    }
}
