/*
 * Counts user-started license operations and raises UserActivationRequested for each
 * LicenseChanged event that arrives while none is running.
 */
namespace Licensing.UserActivation
{
    using System;

    using App.Licensing;
    using LicenseEvents;

    internal class UserActivationScope : IDisposable
    {
        private readonly LicenseManager2 productActivationService;
        /// <summary>
        /// Begin/End pairs may nest: two Begins and one End leave 1, which still suppresses the
        /// event.
        /// </summary>
        private int activityCounter;

        public UserActivationScope(LicenseManager2 productActivationService)
        {
            productActivationService.LicenseChanged += OnActivationCompleted;
            this.productActivationService = productActivationService;
        }

        /// <summary>
        /// Unsubscribes from LicenseChanged; until then the license manager holds a reference to
        /// this scope.
        /// </summary>
        public void Dispose()
        {
            productActivationService.LicenseChanged -= OnActivationCompleted;
        }

        public event EventHandler UserActivationRequested;

        private bool HasUserActivity => activityCounter > 0;

        public virtual void BeginUserActivation()
        {
            ++activityCounter;
        }

        public virtual void EndUserActivation()
        {
            --activityCounter;
        }

        protected virtual void OnLicenseLoaded(LicenseChangedArgs e)
        {
            // A counter of zero, or below zero after an unmatched End, counts as no user activity.
            if (!HasUserActivity)
            {
                UserActivationRequested?.Invoke(this, EventArgs.Empty);
            }
        }

        private void OnActivationCompleted(object sender, LicenseChangedArgs e)
        {
            OnLicenseLoaded(e);
        }
    }
}
