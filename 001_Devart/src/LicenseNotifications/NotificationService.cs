/*
 * Implements the license initializer by scheduling delayed expiry notifications. Initialize binds
 * the service once to a product and a store. It loads the saved notice state and writes it back
 * whenever one of its two expired-shown flags changes. Begin and ApplyType build notifications,
 * and ScheduleNotification shows them after a random delay. Pending notifications are keyed by a
 * fixed id, so a second one with the same id is dropped while the first waits.
 */
using Devart.DbForge.Trial;
using Devart.Shell;
using Licensing.Initialization;
using Licensing.Registry;
using Licensing.Storage2;
using ServiceLocation;
using System;
using System.Collections.Concurrent;
using System.Text;

namespace LicenseNotifications
{
    internal class NotificationService : ILicenseInitializer
    {
        /// <summary>
        /// Only the first call binds; later calls return because info is already set. A missing
        /// stored state becomes a fresh default object.
        /// </summary>
        public void Initialize(Devart.Shell.IProductInfo info, ILicenseStore shownTimeRepository)
        {
            if (this.info != null)
            {
                return;
            }
            this.info = info;
            _shownTimeRepository = shownTimeRepository;
            notificationsShown = shownTimeRepository.GetLicenseMode(info) ?? new bx.ExpiryNoticeState();
            notificationsShown.PropertyChanged += OnNoticeStateChanged;
        }

        /// <summary>
        /// Replaces the state with a new object and saves it. No PropertyChanged handler is
        /// attached to the new object, so later flag changes on it are not saved automatically.
        /// </summary>
        public void OnCompleted()
        {
            notificationsShown = new();
            _shownTimeRepository.SetLicenseMode(info, notificationsShown);
        }

        /// <summary>
        /// The support-expired notice is shown only while the stored flag is false. Setting the
        /// flag right after scheduling triggers the change handler, which saves the state so later
        /// sessions skip the notice. The delay is 10–30 seconds.
        /// </summary>
        public void Begin()
        {
            if (cx.FeatureFlags.att(112))
            {
                return;
            }
            if (notificationsShown.PerpetualExpiredShowed)
            {
                return;
            }
            LicenseNotificationInfo notification = new(1)
            {
                Caption = info.GetString("ProductName"),
                Text = global::LicenseTexts.LookupString("NotificationSupportUpdateExpired"),
                Image = info.GetImage(ProductImage.Tiny),
                AutoHideDelay = 20 * 1000,
                ItemClick = uid => ServiceContainer.Resolve<ISecureStorage>().Save(uid.ToString()),
            };
            ScheduleNotification(notification, random.Next(10 * 1000, 30 * 1000));
            notificationsShown.PerpetualExpiredShowed = true;
        }

        /// <summary>
        /// Uses the singular text when daysLeft is 1 and the plural otherwise, so 3 days gives the
        /// plural form with the period name and 3. No stored flag gates this call; only a notice
        /// with id 2 already pending suppresses it. The delay is 5–10 seconds.
        /// </summary>
        public void ApplyType(aw.LicenseType type, int daysLeft)
        {
            if (cx.FeatureFlags.att(116))
            {
                return;
            }

            StringBuilder text = new();
            _ = text.AppendFormat(
                global::LicenseTexts.LookupString(daysLeft == 1 ? "NotificationLicenseExpiresInSingle" : "NotificationLicenseExpiresInPlural"),
                 global::LicenseTexts.GetLicensePeriodName(type), daysLeft)
                .Append(" ")
                .Append(global::LicenseTexts.LookupString("ActivationCheckPricingOptions"));

            if (ProductLicense.ExpressAllowed)
            {
                _ = text.Append(" ")
                        .Append(global::LicenseTexts.LookupString("ActivationAlternativelyUseExpress"));
            }

            LicenseNotificationInfo notification = new(2)
            {
                Caption = info.GetString("ProductName"),
                Text = text.ToString(),
                Image = info.GetImage(ProductImage.Tiny),
                AutoHideDelay = 20 * 1000,
                ItemClick = uid => ServiceContainer.Resolve<ISecureStorage>().Save(uid.ToString()),
            };
            ScheduleNotification(notification, random.Next(5 * 1000, 10 * 1000));
        }

        /// <summary>
        /// TryAdd fails while a notice with the same id is pending, so the duplicate is dropped.
        /// After the delay, the entry is removed before it is shown. If the Notifications service
        /// is null, the entry is still removed and nothing appears.
        /// </summary>
        private void ScheduleNotification(LicenseNotificationInfo info, int timeout)
        {
            if (!_shown.TryAdd(info.GetNotificationId(), info))
            {
                return;
            }
            _ = System.Threading.Tasks.Task.Delay(timeout).ContinueWith(t =>
            {
                if (_shown.TryRemove(info.GetNotificationId(), out NotificationInfo notification))
                {
                    av.ServiceLocator.Notifications?.ShowNotivication(notification);
                }
            });
        }

        private void OnNoticeStateChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these two flags cause a save; other property changes are ignored.
            if (e.PropertyName is nameof(bx.ExpiryNoticeState.PerpetualExpiredShowed) or nameof(bx.ExpiryNoticeState.SubscriptionExpiredShowed))
            {
                _shownTimeRepository.SetLicenseMode(info, notificationsShown);
            }
        }

        public NotificationService()
        {
            random = new Random();
            _shown = new();
        }
        private bx.ExpiryNoticeState notificationsShown;
        private Devart.Shell.IProductInfo info;
        private ILicenseStore _shownTimeRepository;
        private readonly Random random;
        private readonly ConcurrentDictionary<int, NotificationInfo> _shown;


        private sealed class LicenseNotificationInfo : NotificationInfo
        {
            private readonly int id;

            public LicenseNotificationInfo(int id)
            {
                this.id = id;
            }

            public int GetNotificationId()
            {
                return id;
            }
        }
    }
}
