using aw;
using Devart.Shell;
using Licensing.Initialization;
using Licensing.Registry;

namespace Lifecycle
{
    /// <summary>
    /// The licence initializer of the Visual Studio host (no notifications there): it keeps the product and store it
    /// was initialized with and the last licence type and days left it was told.
    /// </summary>
    internal class LifecycleListener : ILicenseInitializer
    {
        public IProductInfo Product { get; private set; }

        public ILicenseStore Store { get; private set; }

        public LicenseType LastType { get; private set; }

        public int LastDays { get; private set; }

        public bool Completed { get; private set; }

        public void Initialize(IProductInfo product, ILicenseStore store)
        {
            Product = product;
            Store = store;
        }

        public void OnCompleted() => Completed = true;

        public void Begin() => Completed = false;

        public void ApplyType(LicenseType type, int value)
        {
            LastType = type;
            LastDays = value;
        }
    }
}
