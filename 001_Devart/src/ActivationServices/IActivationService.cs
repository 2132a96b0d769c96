/*
 * Declares operations to set, query and clear a product's activation state, and to read and store
 * its activation key.
 */
using Devart.Shell;

namespace ActivationServices
{
	internal interface IActivationService
	{
		void SetLicenseState(bool activated, IProductInfo product);
		bool IsActivated(IProductInfo product);
		string GetActivationKey(IProductInfo product);
		void StoreActivationKey(string key, IProductInfo product);
		bool CanDeactivate(IProductInfo product);
		void Deactivate(IProductInfo product);
	}
}
