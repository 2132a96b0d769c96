/*
 * Caches the result of a license validation for a period taken from the settings. ValidateAsync
 * returns an in-flight task if one is running, the cached status if it has not expired, or else
 * starts a new validation on the thread pool. That background work stores the result with its
 * lifetime and raises StatusChanged. Reset drops the cache so the next call validates again.
 */
using System;
using System.Threading.Tasks;
using Devart.LicensingService;
using Devart.Shell;
using LicenseChange;
using LicenseConfiguration;
using Licensing.Activation3;
using Licensing.Validation;
using ServiceLocation;

namespace cs
{
    internal class LicenseStatusService : ILicenseMonitor
    {
        /// <summary>
        /// The last validation task started; concurrent callers share it while it is still running.
        /// </summary>
        private Task<LisenseStatus> loadLicenseStatusTask;
        private CachedStatus status;
        public event EventHandler<LicenseStatusChangedArgs> StatusChanged;
        public void Reset()
        {
            status = null;
        }
        private bool ExpirationTimeExceeded()
        {
            // A missing cache counts as expired, so the first call always validates.
            return status == null || status.IsExpired();
        }
        public LisenseStatus GetStatus()
        {
            // Reports None when nothing is cached, including right after Reset.
            return status != null ? status.GetStatus() : LisenseStatus.None;
        }
        public Task<LisenseStatus> ValidateAsync(LicenseSettings parameters, IProductInfo product, string licenseNumber, string hardwareId)
        {
            // An unfinished task is returned even when the caller passes different arguments from
            // those it was started with.
            if (loadLicenseStatusTask != null && !loadLicenseStatusTask.IsCompleted)
                return loadLicenseStatusTask;

            if (!ExpirationTimeExceeded())
                return Task.FromResult(status.GetStatus());

            loadLicenseStatusTask = Task.Run(() => GetLisenseStatus(parameters, product, licenseNumber, hardwareId));
            return loadLicenseStatusTask;
        }

        private LisenseStatus GetLisenseStatus(LicenseSettings parameters, IProductInfo product, string licenseNumber, string hardwareId)
        {
            // Re-checks expiry on the worker thread and reuses a status that is already fresh
            // instead of validating twice.
            if (ExpirationTimeExceeded())
            {
                status = new CachedStatus(ServiceContainer.Resolve<ILicenseValidator>(Array.Empty<object>()).Validate(parameters, product, licenseNumber, hardwareId), parameters.GetCheckPeriod());
                // Raised after every fresh validation, even if the status is unchanged, on the
                // thread-pool thread.
                StatusChanged?.Invoke(this, new LicenseStatusChangedArgs(product, status.GetStatus()));
            }
            return status.GetStatus();
        }

        private class CachedStatus
        {
            private readonly LisenseStatus status;
            private readonly DateTime expirationDate;

            /// <summary>
            /// Example: a check period of 60 makes the status expire an hour after it was created,
            /// measured in local time.
            /// </summary>
            public CachedStatus(LisenseStatus status, int lifetimeMinutes)
            {
                this.status = status;
                this.expirationDate = DateTime.Now.AddMinutes(lifetimeMinutes);
            }

            public LisenseStatus GetStatus()
            {
                return status;
            }

            public bool IsExpired()
            {
                return DateTime.Now > ExpirationDate;
            }

            public DateTime ExpirationDate => expirationDate;
        }
    }
}
