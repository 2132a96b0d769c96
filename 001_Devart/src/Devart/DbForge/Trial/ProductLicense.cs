/*
 * Runs product licensing as a static facade that the rest of the application calls through
 * ValidateLicense and the read-only license properties. The static constructor subscribes to
 * product-state, product-info, form-shown and form-closing events on the event hub. The first
 * validation builds the license store, settings, controller and options object in a fixed order,
 * then checks the license and publishes license info. The controller's StateChanged and
 * LicenseChanged events update a shared evaluation flag, republish license info and queue option
 * resets on the UI dispatcher. The Get* accessors return null until InitializeLicensing has
 * assigned them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Shell;
using Devart.Windows.Forms.Extensions;
using App.Activation;
using App.Forms.Deactivation;
using App.Licensing.Extensions;
using Events;
using LicenseConfiguration;
using LicenseEvents;
using LicenseImages;
using Licensing.Deactivation2;
using Licensing.Dialogs2;
using Licensing.Identity;
using Licensing.Initialization;
using Licensing.Options;
using Licensing.Registry;
using Licensing.Registry2;
using Reminders;
using ServiceLocation;
using Trial.Activation.ProductEvents;
using Trial.Notifications.Closing;
using Trial.Notifications.Shown;
using Trial.ProductState;
using Trial.ProductState.Events;

namespace Devart.DbForge.Trial
{
    public static class ProductLicense
    {
        #region static members

        /// <summary>
        /// Re-entrancy guard for ValidateLicense; it stays true for the whole call, so a nested
        /// call made during validation returns at once.
        /// </summary>
        private static bool validating = false;
        /// <summary>
        /// Set by InitializeLicensing and never cleared, so setup runs at most once per process.
        /// </summary>
        private static bool initialized = false;
        private static readonly LicenseImageCache imageCache;
        /// <summary>
        /// Non-null only while the deactivation dialog is open; OnProductInfoEvent resets it after
        /// the form closes.
        /// </summary>
        private static DeactivationViewModel deactivationModel = null;

        /// <summary>
        /// These defaults are what InitializeLicensing passes to the options object unless a caller
        /// changes the two properties before the first validation.
        /// </summary>
        static ProductLicense()
        {
            TerminateProcess = true;
            PublishAvatarInLicenseInfoEvent = true;
            imageCache = new LicenseImageCache();

            var eventHub = EventHub.Instance();

            _ = eventHub.GetEvent<ProductStateEvent>().Subscribe(OnProductStateEvent);
            _ = eventHub.GetEvent<ProductInfoEvent>().Subscribe(OnProductInfoEvent);
            _ = eventHub.GetEvent<FormClosingEvent>().Subscribe(OnFormClosing);
            _ = eventHub.GetEvent<FormShownEvent>().Subscribe(OnFormShown);
        }

        #endregion

        #region public members:
        public static string Edition
        {
            get
            {
                return edition;
            }

            private set
            {
                edition = value;
            }
        }



        /// <summary>
        /// These members read the license held by LicenseManager2. Only Licensed tolerates a null
        /// license; the others dereference it and so need a license to have been applied first.
        /// </summary>
        public static DateTime? ExpirationDate => LicenseState.LicenseManager2.ExpirationDate;

        public static bool EvaluationEnabled => LicenseState.LicenseManager2.IsEvaluationEnabled();

        public static bool IsExpired => LicenseState.LicenseManager2.IsLicenseExpired();

        public static bool Licensed => LicenseState.LicenseManager2.IsLicensed();

        public static ILicenseOwner Owner => LicenseState.LicenseManager2.GetLicenseOwner();

        public static string HardwareId => LicenseState.LicenseManager2.HardwareID;

        public static string Type => LicenseTypeExtensions.ToDisplayName(LicenseState.LicenseManager2.License.Type);

        public static string AnalyticsLicenseType => LicenseTypeExtensions.ToDisplayName(LicenseState.LicenseManager2.License.AnalyticsLicenseType);

        /// <summary>
        /// Blocks a second activation dialog while one is open; OnProductStateEvent sets it before
        /// ShowDialog and clears it in a finally block.
        /// </summary>
        private static bool activationDialogShown;

        /// <summary>
        /// Read once, when InitializeLicensing resolves the options object. Changing it later does
        /// not affect the object already built.
        /// </summary>
        public static bool TerminateProcess { get => terminateProcess; set => terminateProcess = value; }

        public static bool PublishAvatarInLicenseInfoEvent { get => publishAvatar; set => publishAvatar = value; }

        public static string EvaluationText => string.Empty;

        private static string edition;
        private static bool terminateProcess;
        private static bool publishAvatar;
        private static bool expressAllowed;
        /// <summary>
        /// Defaults to true. When it is false at initialization, a TrialReminder is created, and
        /// OnLicenseChanged later initializes it.
        /// </summary>
        private static bool restartAllowed = true;
        private static string defaultEdition;
        private static bool evaluationShown;
        private static App.Licensing.LicenseManager2 licenseController;
        private static LicenseSettings productContext;
        private static ILicenseOptions licenseMonitor;
        private static TrialReminder trialReminder;
        private static ILicenseStore licenseStore;

        /// <summary>
        /// Passed to the controller's SetDeferred when the controller is created.
        /// NotificationService also reads it to add an extra sentence to expiry notices.
        /// </summary>
        public static bool ExpressAllowed
        {
            get
            {
                return expressAllowed;
            }

            set
            {
                expressAllowed = value;
            }
        }

        public static bool RestartAllowed
        {
            get
            {
                return restartAllowed;
            }

            set
            {
                restartAllowed = value;
            }
        }

        /// <summary>
        /// Handed to the controller only at creation, so it must be set before the first
        /// validation.
        /// </summary>
        public static string DefaultEdition
        {
            get
            {
                return defaultEdition;
            }

            set
            {
                defaultEdition = value;
            }
        }

        #endregion

        #region nested types
        /// <summary>
        /// Holds delegates that reset the license options. ScheduleRefresh creates each delegate on
        /// first use and reuses it afterwards.
        /// </summary>
        private sealed class DeferredLicenseActions
        {
            public static readonly DeferredLicenseActions Instance = new();

            public static Action refreshAction;

            public static Action refreshSafeAction;

            internal void RefreshLicense()
            {
                GetLicenseMonitor().ResetOptions();
            }

            /// <summary>
            /// Does the same reset but swallows OperationCanceledException. This is the variant
            /// that ScheduleRefresh(false) queues with BeginInvoke, where no caller waits on the
            /// result.
            /// </summary>
            internal void RefreshLicenseSafe()
            {
                try
                {
                    GetLicenseMonitor().ResetOptions();
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        /// <summary>
        /// Carries the owner name, events service and event args, so the icon builders and the
        /// publish step can be passed as parameterless delegates to Lazy&lt;Image&gt; and the
        /// dispatcher.
        /// </summary>
        private sealed class LicenseInfoPublisher
        {
            public string firstName;

            public string lastName;

            public IEventsService eventsService;

            public LicenseInfoEventArgs args;

            /// <summary>
            /// Uses the edition's skin color. It scales by the main window's DPI when that window
            /// is a Control, and by the system DPI otherwise.
            /// </summary>
            internal Image BuildLicenseIcon()
            {
                return imageCache.CreateLargeImage(firstName, lastName, dj.SkinColorProvider.GetEditionColor(LicenseState.LicenseManager2.GetLicenseEdition()), av.ServiceLocator.GetMainWindow() as Control != null ? DevExpress.Utils.DPI.ScaleHelper.CreateScaleHelperByDPI((Control)av.ServiceLocator.GetMainWindow()) : DevExpress.Utils.DPI.ScaleHelper.CreateScaleHelperByDPI(DevExpress.Utils.DPI.DpiUtilities.Default.SystemDPI));
            }

            /// <summary>
            /// The status color is the palette background when evaluation is shown or when an
            /// expired license is of type Trial or Subscription. Otherwise it is null, and the
            /// image cache then draws no status dot.
            /// </summary>
            internal Image BuildExpiredLicenseIcon()
            {
                return imageCache.CreateBadgedImage(firstName, lastName, dj.SkinColorProvider.GetEditionColor(LicenseState.LicenseManager2.GetLicenseEdition()), !(IsEvaluationShown() ||
                    (IsExpired && (LicenseState.LicenseManager2.License.Type == aw.LicenseType.Trial || LicenseState.LicenseManager2.License.Type == aw.LicenseType.Subscription))) ? default(Color?) : DevExpress.LookAndFeel.UserLookAndFeel.Default.GetPaletteColor(Devart.Windows.Forms.Drawing.PaletteColor.Background),
                    av.ServiceLocator.GetMainWindow() as Control != null ? DevExpress.Utils.DPI.ScaleHelper.CreateScaleHelperByDPI((Control)av.ServiceLocator.GetMainWindow()) : DevExpress.Utils.DPI.ScaleHelper.CreateScaleHelperByDPI(DevExpress.Utils.DPI.DpiUtilities.Default.SystemDPI));
            }

            internal void PublishInfoEvent()
            {
                eventsService.GetEvent<LicenseInfoEvent>().Publish(args);
            }
        }
        #endregion

        #region private members:
        /// <summary>
        /// If the feature-flag check returns true, setup is skipped and initialized stays false, so
        /// the next call checks again. The order matters: settings take the store, the identity and
        /// controller take the settings, and the options object takes the controller.
        /// </summary>
        internal static void InitializeLicensing(IProductInfo c)
        {
            if (cx.FeatureFlags.att(104))
            {
                return;
            }
            if (initialized)
            {
                return;
            }
            initialized = true;

            ServiceContainer.RegisterAll(c);
            SetLicenseStore(new RegistryLicenseStore());

            SetProductContext(new LicenseSettings(c, GetLicenseStore()));

            ServiceContainer.Resolve<IProductIdentity>().Initialize(GetProductContext());

            CreateLicenseController(c, GetLicenseStore());

            ServiceContainer.Resolve<ILicenseInitializer>().Initialize(c, GetLicenseStore());

            LicenseState.LicenseManager2.SetCurrentEdition(GetProductContext().GetCulture());

            // The constructor arguments are passed positionally as product info, controller,
            // TerminateProcess and PublishAvatarInLicenseInfoEvent.
            SetLicenseMonitor(ServiceContainer.Resolve<ILicenseOptions>(new object[] { c, GetLicenseController(), TerminateProcess, PublishAvatarInLicenseInfoEvent }));

            if (!RestartAllowed)
            {
                SetTrialReminder(new TrialReminder());
            }
        }

        /// <summary>
        /// The second argument is stored as the options object's offline flag. PublishLicenseInfo
        /// reads that flag to decide whether icons are built.
        /// </summary>
        private static void ValidateLicenseCore(IProductInfo c, bool e)
        {
            InitializeLicensing(c);

            GetLicenseController().CheckLicense(c);

            // The asynchronous status query runs only when the options object reports a trial.
            if (GetLicenseMonitor().GetIsTrial())
            {
                GetLicenseController().GetLicenseStatusAsync(c);
            }

            GetLicenseMonitor().SetIsOffline(e);

            ScheduleRefresh();

            PublishLicenseInfo(c);
        }

        /// <summary>
        /// With true, RefreshLicense runs through InvokeIfRequired and exceptions reach the caller.
        /// With false, the exception-swallowing variant is queued and the method returns at once.
        /// Without a dispatcher, neither runs.
        /// </summary>
        private static void ScheduleRefresh(bool c = true)
        {
            if (c)
            {
                DeferredLicenseActions.refreshAction ??= new Action(DeferredLicenseActions.Instance.RefreshLicense);

                InvokeOnDispatcher(DeferredLicenseActions.refreshAction);
            }
            else
            {
                DeferredLicenseActions.refreshSafeAction ??= new Action(DeferredLicenseActions.Instance.RefreshLicenseSafe);

                BeginInvokeOnDispatcher(DeferredLicenseActions.refreshSafeAction);
            }
        }

        /// <summary>
        /// Subscribes this class to the controller's events and stores it. The ExpressAllowed and
        /// DefaultEdition values at this moment are the ones the controller receives.
        /// </summary>
        private static void CreateLicenseController(IProductInfo c, ILicenseStore e)
        {
            App.Licensing.LicenseManager2 controller = new(e, GetProductContext());
            controller.StateChanged += OnStateChanged;
            controller.LicenseChanged += OnLicenseChanged;

            controller.SetDeferred(ExpressAllowed);
            controller.SetDefaultEdition(DefaultEdition);

            SetLicenseController(controller);
        }

        /// <summary>
        /// Returns early on the feature flag or when there is no events service. The display name
        /// is first and last name joined by a space, so with no owner it is a single space. Icons
        /// are lazy factories only when the offline flag is set; otherwise both are null.
        /// </summary>
        private static void PublishLicenseInfo(IProductInfo c)
        {
            if (cx.FeatureFlags.att(108))
            {
                return;
            }
            LicenseInfoPublisher publisher = new() { eventsService = av.ServiceLocator.GetEventsService() };

            if (publisher.eventsService == null)
            {
                return;
            }
            publisher.firstName = string.Empty;
            publisher.lastName = string.Empty;
            string email = string.Empty;

            var orderLink = c.GetString("OrderLink");

            if (Owner != null)
            {
                publisher.firstName = Owner.FirstName;
                publisher.lastName = Owner.LastName;
                email = Owner.Email;

            }

            Lazy<Image> first = null;
            Lazy<Image> second = null;

            if (GetLicenseMonitor().GetIsOffline())
            {

                first = new Lazy<Image>(publisher.BuildLicenseIcon);
                second = new Lazy<Image>(publisher.BuildExpiredLicenseIcon);
            }
            publisher.args = new LicenseInfoEventArgs(publisher.firstName + " " + publisher.lastName, email, EvaluationText, IsExpired, Licensed, first, second, orderLink, false, IsEvaluationShown(), GetLicenseController().HasValidLicense());
            // Publishes through InvokeIfRequired, so the event handlers run on the dispatcher
            // thread.
            InvokeOnDispatcher(publisher.PublishInfoEvent);
        }

        /// <summary>
        /// Clearing the flag lets the next qualifying LicenseChanged set it again and reinitialize
        /// the trial reminder.
        /// </summary>
        private static void OnStateChanged(object c, System.EventArgs e)
        {
            SetEvaluationShown(false);
        }

        /// <summary>
        /// Edition is filled only while it is empty, so the first non-empty license edition is
        /// kept. The evaluation flag and reminder setup happen once until StateChanged clears the
        /// flag. The handler then republishes info, clears the trial flag and queues the safe
        /// refresh.
        /// </summary>
        private static void OnLicenseChanged(object c, LicenseChangedArgs e)
        {
            if (string.IsNullOrEmpty(Edition))
            {
                Edition = e.License.Edition;
            }

            if (!IsEvaluationShown() && e.Reactivate())
            {
                SetEvaluationShown(true);

                GetTrialReminder()?.Initialize(LicenseState.LicenseManager2.GetLicenseEdition());
            }
            PublishLicenseInfo(e.ProductInfo());
            GetLicenseMonitor().SetIsTrial(false);

            ScheduleRefresh(false);
        }

        /// <summary>
        /// Work runs on the dispatcher. IsDefault is cleared first and set to true only if
        /// ShowDialog returns normally. If the dialog throws, the finally block still releases the
        /// guard, and the trial flag and refresh are skipped.
        /// </summary>
        private static void OnProductStateEvent(ProductStateEventArgs args)
        {
            InvokeOnDispatcher(() =>
            {
                if (cx.FeatureFlags.att(220))
                {
                    return;
                }
                if (activationDialogShown)
                {
                    return;
                }
                args.SetIsDefault(false);

                activationDialogShown = true;
                try
                {
                    ActivationForm model = new(args.GetProductInfo(), GetLicenseController(), GetLicenseStore(), args.GetIsSelected());
                    using (var dialog = ServiceContainer.Resolve<IActivationDialog>(new object[] { model }))
                    {
                        dialog.ShowDialog(av.ServiceLocator.GetMainWindow());
                    }
                    args.SetIsDefault(true);
                }
                finally
                {
                    activationDialogShown = false;
                }
                if (args.GetIsDefault())
                {
                    GetLicenseMonitor().SetIsTrial(true);
                    ScheduleRefresh();
                }
            });
        }

        /// <summary>
        /// Shows the deactivation form modally for the product in the event. The model field is set
        /// only for the duration of the dialog.
        /// </summary>
        private static void OnProductInfoEvent(EventArgs<IProductInfo> args)
        {
            InvokeOnDispatcher(() =>
            {
                deactivationModel = new DeactivationViewModel(args.Value, GetLicenseController());

                using (var form = new DeactivationForm(deactivationModel))
                {
                    form.ShowDialog(av.ServiceLocator.GetMainWindow());
                }

                deactivationModel = null;
            });
        }

        /// <summary>
        /// Shown and closing events unlock and lock the options object, pairing with OnFormClosing.
        /// </summary>
        private static void OnFormShown(object c)
        {
            GetLicenseMonitor().Unlock();
        }

        private static void OnFormClosing(object c)
        {
            GetLicenseMonitor().Lock();
        }

        /// <summary>
        /// When no dispatcher is registered, the action is dropped without running.
        /// </summary>
        private static void InvokeOnDispatcher(Action action)
        {
            IDispatcher dispatcher = av.ServiceLocator.GetDispatcher();

            if (dispatcher == null)
            {
                return;
            }
            dispatcher.InvokeIfRequired(action, true);
        }

        /// <summary>
        /// Queues the action and returns without waiting for it. It is likewise dropped when there
        /// is no dispatcher.
        /// </summary>
        private static void BeginInvokeOnDispatcher(Action action)
        {
            IDispatcher dispatcher = av.ServiceLocator.GetDispatcher();

            if (dispatcher == null)
            {
                return;
            }
            dispatcher.BeginInvoke(action);
        }

        internal static bool IsEvaluationShown()
        {
            return evaluationShown;
        }

        private static void SetEvaluationShown(bool value)
        {
            evaluationShown = value;
        }

        /// <summary>
        /// Returns null until InitializeLicensing has created the controller.
        /// </summary>
        internal static App.Licensing.LicenseManager2 GetLicenseController()
        {
            return licenseController;
        }

        private static void SetLicenseController(App.Licensing.LicenseManager2 value)
        {
            licenseController = value;
        }

        internal static LicenseSettings GetProductContext()
        {
            return productContext;
        }

        internal static void SetProductContext(LicenseSettings value)
        {
            productContext = value;
        }

        internal static ILicenseOptions GetLicenseMonitor()
        {
            return licenseMonitor;
        }

        internal static void SetLicenseMonitor(ILicenseOptions value)
        {
            licenseMonitor = value;
        }

        private static TrialReminder GetTrialReminder()
        {
            return trialReminder;
        }

        private static void SetTrialReminder(TrialReminder value)
        {
            trialReminder = value;
        }

        private static ILicenseStore GetLicenseStore()
        {
            return licenseStore;
        }

        private static void SetLicenseStore(ILicenseStore value)
        {
            licenseStore = value;
        }

        #endregion

        #region public members:

        /// <summary>
        /// Public entry point; the second argument becomes the offline flag, as described in
        /// ValidateLicenseCore. The guard is reset in finally, so a call that throws does not block
        /// later calls.
        /// </summary>
        public static void ValidateLicense(IProductInfo product, bool canShowEvaluationForm = true)
        {
            if (validating)
            {
                return;
            }
            validating = true;
            try
            {
                ValidateLicenseCore(product, canShowEvaluationForm);
            }
            finally
            {
                validating = false;
            }
        }
        #endregion
    }
}
