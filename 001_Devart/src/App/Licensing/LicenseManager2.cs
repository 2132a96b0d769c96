/*
 * Coordinates license activation, deactivation, periodic status checks and the choice of which
 * license object is applied for a product. Results are written to the license store and applied to
 * the shared LicenseState.LicenseManager2 holder. Activation and deactivation calls bracket their
 * work with BeginActivation/EndActivation, which turn the license file watcher off while a nesting
 * counter is above zero. They also reset the monitor's cached status. On success OnLicenseUpdated
 * raises StateChanged and re-runs DiagnosticLicense, which picks an express, file-based or
 * unlicensed license. Monitor status changes and watcher events are queued to the dispatcher
 * before they trigger reactivation, deactivation or a fresh diagnostic.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using App.Licensing.LicenseEvents;
using App.Licensing.ProductEvents;
using av;
using Devart.LicensingService;
using Devart.Shell;
using LicenseChange;
using LicenseConfiguration;
using LicenseEvents;
using Licensing.Activation3;
using Licensing.ActivationResults;
using Licensing.Activators;
using Licensing.Deactivation;
using Licensing.Express;
using Licensing.Initialization;
using Licensing.Notifications;
using Licensing.Registry;
using Licensing.Results;
using Licensing.Status;
using Licensing.Storage;
using Licensing.Unlicensed;
using ServiceLocation;

namespace App.Licensing
{
    internal class LicenseManager2 : IDisposable
    {
        private readonly ILicenseStore licenseStore;
        /// <summary>
        /// Status monitor resolved once in the constructor; its StatusChanged event drives
        /// OnStatusChanged, and HasValidLicense reads its cached status.
        /// </summary>
        private readonly ILicenseMonitor lisenseInfo;
        /// <summary>
        /// Set by CheckDeactivationResult when this product was deactivated for this machine's
        /// hardware ID. While set, DiagnosticLicense goes straight to the unlicensed license.
        /// Cleared only by OnLicenseUpdated with refreshInfo true.
        /// </summary>
        private bool isNotActivated;
        /// <summary>
        /// Guards RestorePreviousVersionLicense so the restore is attempted at most once per
        /// manager instance.
        /// </summary>
        private bool previousVersionRestored;
        /// <summary>
        /// Nesting depth of BeginActivation/EndActivation calls; the watcher is enabled only when
        /// it is back at zero.
        /// </summary>
        private int suspendDiagnostic;
        /// <summary>
        /// Set by ActivateLicenseWatched and never cleared there. The next successful
        /// ActivateLicense writes it to the store and resets it to null.
        /// </summary>
        private string pendingLicenseKey;
        /// <summary>
        /// The first edition taken from a non-pending license in SetLicense. Later licenses are
        /// compared against it, and UseDefaultLicense prefers it over the default edition.
        /// </summary>
        private string currentEdition;
        /// <summary>
        /// Created lazily by InitLicenseWatcher and released by Dispose.
        /// </summary>
        private ILicenseWatcher licenseProviderWatcher;
        private EventHandler<LicenseChangedArgs> licenseChanged;
        private EventHandler stateChanged;
        private readonly LicenseSettings parameters;
        /// <summary>
        /// When true, DiagnosticActivationAndAdditionalProducts may wrap the license file in an
        /// ExpressLicense.
        /// </summary>
        private bool deferred;
        private string defaultEdition;

        public LicenseManager2(ILicenseStore licenseStore, LicenseSettings parameters)
        {
            this.licenseStore = licenseStore;
            this.parameters = parameters;
            // ResetLicenseStatus resolves the monitor again from the container for every reset
            // instead of using this field.
            this.lisenseInfo = ServiceContainer.Resolve<ILicenseMonitor>(Array.Empty<object>());

            lisenseInfo.StatusChanged += new EventHandler<LicenseStatusChangedArgs>(OnLisenseInfo_statusChanged_Event);
        }

        public void Dispose()
        {
            if (licenseProviderWatcher != null)
            {
                licenseProviderWatcher.Dispose();
                licenseProviderWatcher = null;
            }
        }

        /// <summary>
        /// Event raised when the applied license changes
        /// </summary>
        public event EventHandler<LicenseChangedArgs> LicenseChanged
        {
            // Lock-free subscription: the loop keeps retrying until CompareExchange finds the
            // field unchanged since it was read, so concurrent adds or removes are not lost.
            add
            {
                var current = this.licenseChanged;
                EventHandler<LicenseChangedArgs> comparand;
                do
                {
                    comparand = current;
                    var combined = (EventHandler<LicenseChangedArgs>)Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange(ref this.licenseChanged, combined, comparand);
                } while (current != comparand);
            }
            remove
            {
                var current = this.licenseChanged;
                EventHandler<LicenseChangedArgs> comparand;
                do
                {
                    comparand = current;
                    var combined = (EventHandler<LicenseChangedArgs>)Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange(ref this.licenseChanged, combined, comparand);
                } while (current != comparand);
            }
        }

        /// <summary>
        /// Event raised when the license state is updated
        /// </summary>
        public event EventHandler StateChanged
        {
            // Same compare-exchange retry loop as LicenseChanged.
            add
            {
                var current = this.stateChanged;
                EventHandler comparand;
                do
                {
                    comparand = current;
                    var combined = (EventHandler)Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange(ref this.stateChanged, combined, comparand);
                } while (current != comparand);
            }
            remove
            {
                var current = this.stateChanged;
                EventHandler comparand;
                do
                {
                    comparand = current;
                    var combined = (EventHandler)Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange(ref this.stateChanged, combined, comparand);
                } while (current != comparand);
            }
        }

        public LicenseSettings Parameters => this.parameters;

        public bool GetDeferred()
        {
            return deferred;
        }

        public void SetDeferred(bool value)
        {
            deferred = value;
        }

        public string GetDefaultEdition()
        {
            return defaultEdition;
        }

        public void SetDefaultEdition(string value)
        {
            defaultEdition = value;
        }

        /// <summary>
        /// None and OutOfDate both count as invalid; every other status counts as valid.
        /// </summary>
        public bool HasValidLicense()
        {
            return lisenseInfo.GetStatus() != LisenseStatus.None
                && lisenseInfo.GetStatus() != LisenseStatus.OutOfDate;
        }

        /// <summary>
        /// Runs without forceUpdate, so a license already loaded from the same file path is not
        /// re-read.
        /// </summary>
        public void CheckLicense(IProductInfo product)
        {
            DiagnosticLicense(product, false);
        }

        /// <summary>
        /// Synchronous activation with no cancellation. On success it persists any key left pending
        /// by ActivateLicenseWatched and then runs the full update. On failure it clears the
        /// product's stored license.
        /// </summary>
        public IActivationResult ActivateLicense(string key, IProductInfo product)
        {
            IActivationResult result;

            // Begin is paired with End in finally, so the watcher counter stays balanced even if
            // the activator throws.
            BeginActivation();

            try
            {
                // Drops the cached status so the next status query validates again instead of
                // returning a result from before activation.
                ResetLicenseStatus();
                result = GetActivator().Activate(Parameters, product, key, LicenseState.LicenseManager2.HardwareID);

                if (result.ErrorCode == bv.ActivationErrorCode.None)
                {
                    if (!string.IsNullOrEmpty(pendingLicenseKey))
                    {
                        licenseStore.SetLicenseKey(product, pendingLicenseKey);
                        pendingLicenseKey = null;
                    }
                    OnLicenseUpdated(product, true);
                }
                else
                {
                    licenseStore.ClearLicense(product);
                }

                return result;
            }
            finally
            {
                EndActivation();
            }
        }

        public Task<IActivationResult> ActivateLicenseAsync(IProductInfo product, string key, CancellationToken activationCancel)
        {
            // The task is created and then started on the default scheduler, so activation runs on
            // the thread pool rather than the caller's context, with cleanupLicense true.
            var t = new Task<IActivationResult>(() =>
                ActivateLicenseWatched(product, key, activationCancel, true));
            t.Start(TaskScheduler.Default);
            return t;
        }

        public Task<IDeactivationResult[]> DeactivateLicenseAsync(IProductInfo product, CancellationToken activationCancel)
        {
            var t = new Task<IDeactivationResult[]>(() =>
                DeactivateLicense(product, true, activationCancel));
            t.Start(TaskScheduler.Default);
            return t;
        }

        public Task<IActivationResult> ReactivateLicenseAsync(IProductInfo product, string key, CancellationToken activationCancel)
        {
            return Task.Factory.StartNew<IActivationResult>(() =>
            {
                // A license file bound to another hardware ID is first deactivated with the given
                // key, including dependents and without cancellation. That result is discarded
                // before the new activation runs.
                if (LicenseFile.HasOtherHardwareLicense(Parameters, product, LicenseState.LicenseManager2.HardwareID))
                {
                    GetDeactivationService().Deactivate(Parameters, product, null, key, new Action<IProductInfo>(RemoveLicenseProviderEdition), true, CancellationToken.None);
                }
                return ActivateLicenseWatched(product, key, activationCancel, true);
            });
        }

        /// <summary>
        /// Deactivates using the current license number, and the RemoveLicenseProviderEdition
        /// callback clears each product's stored license. Unlike activation, it does not run
        /// OnLicenseUpdated.
        /// </summary>
        public IDeactivationResult[] DeactivateLicense(IProductInfo product, bool useDependent, CancellationToken activationCancel)
        {
            BeginActivation();
            var dm = GetDeactivationService();

            try
            {
                ResetLicenseStatus();
                // useDependent is passed through; OnStatusChanged calls this with false so only
                // the given product is affected.
                var result = dm.Deactivate(Parameters, product, LicenseState.LicenseManager2.LicenseNumber, null, new Action<IProductInfo>(RemoveLicenseProviderEdition), useDependent, activationCancel);

                CheckDeactivationResult(product, result);
                return result;
            }
            finally
            {
                EndActivation();
            }
        }

        public IActivationResult ActivateLicenseWatched(IProductInfo product, string key, CancellationToken activationCancel, bool cleanupLicense = true)
        {
            // While activation runs, each Activated event stores the value returned by
            // args.GetProductName() as that product's license key.
            EventHandler<ProductEventArgs> f = delegate (object sender, ProductEventArgs args)
            {
                WriteLog(args.Product, args.GetProductName());
            };

            pendingLicenseKey = key;
            BeginActivation();
            ILicenseActivator dw = GetActivator();
            dw.Activated += f;

            try
            {
                ResetLicenseStatus();
                IActivationResult result = dw.Activate(Parameters, product, key, LicenseState.LicenseManager2.HardwareID,
                    activationCancel, cleanupLicense);

                if (result.ErrorCode == bv.ActivationErrorCode.None)
                    OnLicenseUpdated(product, true);

                return result;
            }
            finally
            {
                // Detached in finally so the resolved activator does not keep this manager's
                // handler after the call.
                dw.Activated -= f;
                EndActivation();
            }
        }

        public Task<LisenseStatus> GetLicenseStatusAsync(IProductInfo product)
        {
            // Uses the license number and hardware ID from the shared license state.
            return lisenseInfo.ValidateAsync(Parameters, product, LicenseState.LicenseManager2.LicenseNumber, LicenseState.LicenseManager2.HardwareID);
        }

        public void MarkLicensed(IProductInfo product)
        {
            licenseStore.SetRegistered(product, true);
        }

        public void RefreshLicense(IProductInfo product)
        {
            // Passes refreshInfo false, so isNotActivated is kept and the initializer is not
            // notified, but the diagnostic is still forced.
            OnLicenseUpdated(product, false);
        }

        /// <summary>
        /// Order matters: the watcher is created and a previous-version license restored before any
        /// decision, and a deactivated product short-circuits to the unlicensed license. An
        /// unexpired express license gets the file check and is then marked unregistered. An
        /// expired express license is left as it is, and any other license gets the file check.
        /// </summary>
        private void DiagnosticLicense(IProductInfo product, bool forceUpdate)
        {
            LicenseFile licData = new LicenseFile(product, Parameters, LicenseState.LicenseManager2.HardwareID);
            InitLicenseWatcher(licData);

            RestorePreviousVersionLicense(licData);
            if (isNotActivated)
            {
                UseDefaultLicense(product);
                return;
            }

            DiagnosticActivationAndAdditionalProducts(licData, product, forceUpdate);
            ExpressLicense licenseInfo = LicenseState.LicenseManager2.License as ExpressLicense;
            if (licenseInfo != null)
            {
                if (!licenseInfo.HasExpired())
                {
                    DiagnosticBothActivation(licData, product, forceUpdate);
                    licenseStore.SetRegistered(product, false);
                    return;
                }
            }
            else
            {
                DiagnosticBothActivation(licData, product, forceUpdate);
            }
        }

        /// <summary>
        /// If the license file exists, it is re-read through the container when forced or when the
        /// applied license came from another source. The unlicensed license is used when the file
        /// is missing, when no license ends up applied, or when the applied one is still pending
        /// activation.
        /// </summary>
        private void DiagnosticBothActivation(LicenseFile licData, IProductInfo product, bool forceUpdate)
        {
            bool flag = false;
            if (File.Exists(licData.GetFilePath()))
            {
                if ((forceUpdate || LicenseState.LicenseManager2.License?.GetSource() != licData.GetFilePath()))
                {
                    ILicenseInfo2 value = ServiceContainer.Resolve<ILicenseInfo2>(new object[] { licData });
                    SetLicense(value, product);
                }
                flag = LicenseState.LicenseManager2.License == null || LicenseState.LicenseManager2.License.IsPendingActivation();
            }
            else
            {
                flag = true;
            }
            if (flag)
            {
                UseDefaultLicense(product);
            }
        }

        /// <summary>
        /// Applies only when deferred, the product is registered in the store and the license file
        /// exists. The ExpressLicense keeps the Licensed flag of the current license, or true if
        /// none is applied. It is skipped when the current source already equals
        /// ExpressLicense.ExpressEdition, unless forced.
        /// </summary>
        private void DiagnosticActivationAndAdditionalProducts(LicenseFile licData, IProductInfo product, bool forceUpdate)
        {
            if (GetDeferred() && licenseStore.IsRegistered(product) && File.Exists(licData.GetFilePath()))
            {
                if (forceUpdate || LicenseState.LicenseManager2.License?.GetSource() != ExpressLicense.ExpressEdition)
                {
                    bool licensed = true;
                    ILicenseInfo2 licenseInfo = LicenseState.LicenseManager2.License;
                    if (licenseInfo != null)
                    {
                        licensed = licenseInfo.Licensed;
                    }
                    SetLicense(new ExpressLicense(licData, licensed), product);
                }
            }
        }

        private void UseDefaultLicense(IProductInfo product)
        {
            // Skips re-applying when an unlicensed license is already in place, so repeated
            // diagnostics do not repeat the SetLicense notifications.
            if (!(LicenseState.LicenseManager2.License is UnlicensedLicenseInfo))
            {
                string editionToUse = (string.IsNullOrEmpty(currentEdition) ? GetDefaultEdition() : currentEdition);
                SetLicense(new UnlicensedLicenseInfo(editionToUse), product);
            }
        }


        private void InitLicenseWatcher(LicenseFile licData)
        {
            // The watcher is built once, and only when the license directory exists. If the
            // directory is missing, each later diagnostic tries again.
            if (licenseProviderWatcher == null && Directory.Exists(licData.Location))
            {
                licenseProviderWatcher = ServiceContainer.Resolve<ILicenseWatcher>(new object[] { licData });
                licenseProviderWatcher.LicenseChanged += new EventHandler<LicenseChangedEventArgs>(OnLicenseProviderWatcher_licenseChanged_Event);
            }
        }

        /// <summary>
        /// The counter only moves while a watcher exists. Example: two nested activations take it
        /// to 1 and then 2, keeping the watcher off, and the second End brings it back to 0 and
        /// re-enables it.
        /// </summary>
        private void EndActivation()
        {
            if (licenseProviderWatcher != null)
            {
                suspendDiagnostic--;
                licenseProviderWatcher.Enabled = (suspendDiagnostic == 0);
            }
        }

        private void BeginActivation()
        {
            if (licenseProviderWatcher != null)
            {
                suspendDiagnostic++;
                licenseProviderWatcher.Enabled = (suspendDiagnostic == 0);
            }
        }

        private void SetLicense(ILicenseInfo2 license, IProductInfo product)
        {
            bool isCurrentEditionActivated = false;
            ILicenseInfo2 oldLicense = LicenseState.LicenseManager2.License;
            // The new license is applied before checking whether it is pending, so listeners see
            // it during OnActivationSucceed.
            LicenseState.LicenseManager2.ApplyLicense(license);

            if (!license.IsPendingActivation())
            {
                if (string.IsNullOrEmpty(currentEdition))
                    currentEdition = license.Edition;

                // Example: if the first recorded edition is "Std" and the new license says "Pro",
                // this is true; an empty edition gives false.
                isCurrentEditionActivated = !String.IsNullOrEmpty(license.Edition) && currentEdition != license.Edition;

                OnActivationSucceed(product, license, isCurrentEditionActivated);
            }

            // A pending license from a different source never stays in place over an existing
            // license. The old one is re-applied, but a pending license from the same source, or
            // with no previous license, stays applied.
            if (oldLicense != null && oldLicense.GetSource() != license.GetSource() && license.IsPendingActivation())
                LicenseState.LicenseManager2.ApplyLicense(oldLicense);
        }

        private void WriteLog(IProductInfo product, string licenseKey)
        {
            licenseStore.SetLicenseKey(product, licenseKey);
        }

        private void CheckDeactivationResult(IProductInfo product, IDeactivationResult[] result)
        {
            // Every listed product, including dependents, loses its stored license. Only the item
            // that is the same product object and has this machine's hardware ID marks the manager
            // as not activated.
            foreach (var item in result)
            {
                licenseStore.RemoveLicense(item.Product);
                if (object.ReferenceEquals(item.Product, product) && item.HardwareId == LicenseState.LicenseManager2.HardwareID && !isNotActivated)
                {
                    isNotActivated = true;
                }
            }
        }

        private void OnStatusChanged(IProductInfo product, LisenseStatus status)
        {
            // None triggers deactivation without dependents, and OutOfDate reactivates with the
            // stored key without cleanup. Any other status is ignored.
            if (status != LisenseStatus.None)
            {
                if (status == LisenseStatus.OutOfDate)
                {
                    ActivateLicenseWatched(product, licenseStore.GetLicenseKey(product), CancellationToken.None, false);
                }
            }
            else
            {
                DeactivateLicense(product, false, CancellationToken.None);
            }
        }

        private void OnLicenseUpdated(IProductInfo product, bool refreshInfo)
        {
            // Only a real refresh clears the deactivated flag and tells the initializer it has
            // completed. StateChanged fires before the forced diagnostic re-reads the license
            // file.
            if (refreshInfo)
            {
                isNotActivated = false;
                ServiceContainer.Resolve<ILicenseInitializer>(Array.Empty<object>()).OnCompleted();
            }
            stateChanged?.Invoke(this, EventArgs.Empty);
            DiagnosticLicense(product, true);
        }

        private void OnActivationSucceed(IProductInfo product, ILicenseInfo2 license, bool useEdition)
        {
            // The expiry notice is handled before LicenseChanged subscribers run.
            NotifyExpirationIfNeeded();
            licenseChanged?.Invoke(this, new LicenseChangedArgs(product, license, useEdition));
        }

        private void RestorePreviousVersionLicense(LicenseFile licData)
        {
            if (previousVersionRestored)
            {
                return;
            }
            previousVersionRestored = true;
            // The watcher is suspended so changes made by the restore do not trigger it. Any
            // exception from the restore is swallowed, so diagnostics continue.
            BeginActivation();
            try
            {
                licData.RestoreFromPreviousVersion();
            }
            catch
            {
            }
            finally
            {
                EndActivation();
            }
        }

        private void ResetLicenseStatus()
        {
            ServiceContainer.Resolve<ILicenseMonitor>(Array.Empty<object>()).Reset();
        }

        private ILicenseActivator GetActivator()
        {
            return ServiceContainer.Resolve<ILicenseActivator>(Array.Empty<object>());
        }

        private IDeactivationService GetDeactivationService()
        {
            return ServiceContainer.Resolve<IDeactivationService>(Array.Empty<object>());
        }

        private void NotifyExpirationIfNeeded()
        {
            if (LicenseState.LicenseManager2.License.Type == aw.LicenseType.Subscription || LicenseState.LicenseManager2.License.Type == aw.LicenseType.Trial)
            {
                // Today counts as a day left, and the cast truncates fractional days. Example:
                // expiry three days after today at midnight gives 3 + 1 = 4, which shows a notice,
                // while expiry yesterday gives -1 + 1 = 0, which shows none.
                int daysLeft = (int)(LicenseState.LicenseManager2.ExpirationDate.Value - DateTime.Today).TotalDays + 1;
                if (daysLeft > 0 && daysLeft <= 5)
                {
                    ServiceContainer.Resolve<ILicenseInitializer>(Array.Empty<object>()).ApplyType(LicenseState.LicenseManager2.License.Type, daysLeft);
                }
            }
            else if (LicenseState.LicenseManager2.License.Type == aw.LicenseType.Perpetual && LicenseState.LicenseManager2.IsLicenseExpired())
            {
                ServiceContainer.Resolve<ILicenseInitializer>(Array.Empty<object>()).Begin();
            }
        }

        private void OnLisenseInfo_statusChanged_Event(object sender, LicenseStatusChangedArgs e)
        {
            // BeginInvoke queues the work, so OnStatusChanged runs later on the dispatcher, not on
            // the thread that raised the event.
            DispatcherExtensions.BeginInvoke(ServiceLocator.GetDispatcher(), new Action(() => OnStatusChanged(e.ProductInfo(), e.Status())));
        }

        /// <summary>
        /// Passed to the deactivation service as the per-product callback during deactivation.
        /// </summary>
        private void RemoveLicenseProviderEdition(IProductInfo product)
        {
            licenseStore.ClearLicense(product);
        }

        private void OnLicenseProviderWatcher_licenseChanged_Event(object sender, LicenseChangedEventArgs e)
        {
            // The watcher's IsValid flag becomes refreshInfo, so an invalid change updates state
            // without clearing isNotActivated.
            DispatcherExtensions.BeginInvoke(ServiceLocator.GetDispatcher(), new Action(() => OnLicenseUpdated(e.Product, e.IsValid)));
        }
    }
}
