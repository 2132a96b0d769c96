/*
 * Activates product licenses through a licensing service client and stores the returned license
 * data. The cancellable Activate first tries each product listed in an activation catalog file
 * (when file keys are allowed) and falls back to activating the single requested product.
 * PerformActivation calls the service, writes the bytes through LicenseFile and then raises
 * Activated. Failures come back as ActivationErrorResult, and cancellation is rethrown.
 */
using System;
using System.IO;
using System.Threading;
using Devart.Shell;
using App.Licensing.Errors;
using App.Licensing.ProductEvents;
using bv;
using cx;
using LicenseConfiguration;
using LicenseModels;
using Licensing.ActivationResults;
using Licensing.Activators;
using Licensing.Storage;
using LicensingClient;
using ProductCatalogs;
using Trial.Licensing.Results;


namespace Activation
{
	internal class ProductActivator : ILicenseActivator
	{
		/// <summary>
		/// Feature number passed to FeatureFlags.att; when it is set, PerformActivation does
		/// nothing.
		/// </summary>
		private const int DisableStandardLicenseActivationsFeature = 212;

		public event EventHandler<ProductEventArgs> Activated;

		public IActivationResult Activate(LicenseSettings licenseSettings, IProductInfo productInfo, string serialNumber, string registrationMethod, CancellationToken cancellationToken, bool isFileKeyAllowed)
		{
			try
			{
				LicensingServiceClient copyLicenseManager = new LicensingServiceClient();
				// With file keys disallowed the path is null, so only the direct activation below
				// runs.
				string path = isFileKeyAllowed ? licenseSettings.GetActivationConfig() : null;
				bool isFileKeyActivated = false;

				if (!string.IsNullOrEmpty(path) && File.Exists(path))
				{
					isFileKeyActivated = TryActivateFileKey(licenseSettings, path, productInfo, serialNumber, registrationMethod, copyLicenseManager, cancellationToken);
				}

				// A catalog that loads with a product list counts as handled even if its
				// non-matching products failed, so the fallback runs only when no catalog was
				// used.
				if (!isFileKeyActivated)
				{
					PerformActivation(licenseSettings, productInfo, serialNumber, registrationMethod, copyLicenseManager, cancellationToken);
				}
			}
			catch (ProductActivationException licEx)
			{
				// A wrapped cancellation is not reported as an error; it falls through to the
				// finally check, or returns Default if the token was not cancelled.
				if (!(licEx.InnerException is OperationCanceledException))
				{
					return new ActivationErrorResult(licEx);
				}
			}
			finally
			{
				// Runs after every path, so a cancelled token throws OperationCanceledException
				// even after an error result was chosen.
				cancellationToken.ThrowIfCancellationRequested();
			}
			return ActivationErrorResult.Default;
		}

		/// <summary>
		/// Has no service call: the license file is filled by LicenseFile.CopyFrom using the serial
		/// number, and only IO or access failures become error results.
		/// </summary>
		public IActivationResult Activate(LicenseSettings licenseSettings, IProductInfo productInfo, string serialNumber, string registrationMethod)
		{
			try
			{
				ActivateProduct(licenseSettings, productInfo, serialNumber, registrationMethod);
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				return new ActivationErrorResult(ProductActivationException.Create(ActivationErrorCode.ErrorWhileActivating, ex, productInfo));
			}
			return ActivationErrorResult.Default;
		}

		private bool TryActivateFileKey(LicenseSettings licenseSettings, string path, IProductInfo productInfo, string serialNumber, string registrationMethod, LicensingServiceClient copyLicenseManager, CancellationToken cancellationToken)
		{
			ProductCatalog licenseFile = ProductCatalog.LoadFromFile(path);

			// A catalog that fails to load or has no product list makes the caller fall back to
			// activating the requested product directly.
			if (licenseFile == null || licenseFile.GetProducts() == null)
				return false;

			foreach (IProductInfo subProduct in licenseFile.GetProducts())
			{
				try
				{
					PerformActivation(licenseSettings, subProduct, serialNumber, registrationMethod, copyLicenseManager, cancellationToken);
				}
				catch (ProductActivationException)
				{
					// Show activation error for the product that was initially called activation
					if (SkuIdsAreTheSame(productInfo, subProduct))
					{
						// Failures for other products are swallowed, and the loop continues with
						// the remaining products.
						throw;
					}
				}
			}

			return true;
		}

		private void PerformActivation(LicenseSettings licenseSettings, IProductInfo productInfo, string serialNumber, string registrationMethod, LicensingServiceClient copyLicenseManager, CancellationToken cancellationToken)
		{
            // When the flag is set, nothing is saved and Activated is not raised, yet the caller
            // still treats the activation as done.
            if (FeatureFlags.att(DisableStandardLicenseActivationsFeature))
            {
                return;
            }

			ProductLicense2 prodDataXml = copyLicenseManager.Activate2(licenseSettings, productInfo, serialNumber, registrationMethod, cancellationToken);
			// Checked before saving, so a cancelled request writes no license data.
			cancellationToken.ThrowIfCancellationRequested();

			try
			{
				SaveLicenseData(licenseSettings, productInfo, prodDataXml.LicenseData, registrationMethod);
			}
			catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
			{
				throw ProductActivationException.Create(ActivationErrorCode.ErrorWhileActivating, exception, productInfo);
			}

			// Raised only after the license bytes were written, once per activated product.
			Activated?.Invoke(this, new ProductEventArgs(serialNumber, productInfo));
		}

		private void SaveLicenseData(LicenseSettings licenseSettings, IProductInfo productInfo, byte[] licenseData, string registrationMethod)
		{
			new LicenseFile(productInfo, licenseSettings, registrationMethod).WriteBytes(licenseData);
		}

		private void ActivateProduct(LicenseSettings licenseSettings, IProductInfo productInfo, string serialNumber, string registrationMethod)
		{
			new LicenseFile(productInfo, licenseSettings, registrationMethod).CopyFrom(serialNumber);
		}

		private static bool SkuIdsAreTheSame(IProductInfo productInfo, IProductInfo subProduct)
		{
			// The comparison ignores case, so "AB" and "ab" match.
			return string.Compare(productInfo.GetString("SiteCode"), subProduct.GetString("SiteCode"), true) == 0;
		}
    }
}
