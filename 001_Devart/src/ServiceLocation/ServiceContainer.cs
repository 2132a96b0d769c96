using System;
using System.Collections.Generic;
using Activation;
using Activation2;
using App.Licensing.Activation;
using App.Licensing.Monitoring;
using av;
using cs;
using Devart.Shell;
using Identity;
using LicenseNotifications;
using Licensing.Activation2;
using Licensing.Activation3;
using Licensing.Activators;
using Licensing.Clients;
using Licensing.Deactivation;
using Licensing.Dialogs2;
using Licensing.File;
using Licensing.Identity;
using Licensing.Initialization;
using Licensing.Notifications;
using Licensing.Null;
using Licensing.Options;
using Licensing.Status;
using Licensing.Storage2;
using Licensing.Validation;
using Licensing.Web;
using Lifecycle;
using Trial.ActivationForms;
using Trial.Deactivation;
using Trial.Dialogs;
using Trial.Licensing.Validation;

namespace ServiceLocation
{
    /// <summary>
    /// Represents a registry of implementation types for licensing services.
    /// </summary>
    internal class ServiceContainer
    {
        /// <summary>
        /// Creates a new instance on every resolve. Args must match a constructor of Type, or
        /// Activator throws.
        /// </summary>
        class TypeActivator
        {
            public TypeActivator(Type type)
            {
                Type = type;
            }

            public Type Type { get; private set; } 

            public virtual object CreateInstance(params object[] args)
            {
                return Activator.CreateInstance(Type, args);
            }
        }

        /// <summary>
        /// Lazily created with no locking, so two threads that touch it first could each create a
        /// separate container.
        /// </summary>
        static ServiceContainer singleton;
        Dictionary<Type, TypeActivator> registrations;

        protected ServiceContainer()
        {
            registrations = new Dictionary<Type, TypeActivator>();
        }

        #region Methods

        static ServiceContainer Factory
        {
            get
            {
                if (singleton == null)
                {
                    singleton = new ServiceContainer();
                }

                return singleton;
            }
        }

        /// <summary>
        /// The args only reach the constructor on the first resolve of a singleton registration.
        /// Later calls return the cached instance and ignore any new args.
        /// </summary>
        public static T Resolve<T>(params object[] args)
        {
            return Factory.CreateInstance<T>(args);
        }

        T CreateInstance<T>(params object[] args)
        {
            TypeActivator instance;
            // Lookup is by exact requested type only. An unregistered type, including any resolve
            // made before RegisterAll, throws ArgumentException.
            if (registrations.TryGetValue(typeof(T), out instance))
                return (T) instance.CreateInstance(args);
            else
                throw new ArgumentException("Cannot find type " + typeof(T).Name);
        }

        void Register<TComponent, TService>()
        {
            // Dictionary.Add throws if the interface is already registered. Calling RegisterAll
            // twice therefore throws on its first line.
            registrations.Add(typeof(TComponent), new TypeActivator(typeof(TService)));
        }

        void RegisterSingleton<TComponent, TService>()
        {
            registrations.Add(typeof(TComponent), new SingletonActivator(typeof(TService)));
        }

        void RegisterSingleton<TComponent>(object component)
        {
            // The instance is supplied up front, so it is never recreated. The stored type is its
            // runtime type, not TComponent.
            registrations.Add(typeof(TComponent), new SingletonActivator(component.GetType(), component));
        }

        class SingletonActivator : TypeActivator
        {
            object instance;

            public SingletonActivator(Type type) : base(type)
            {
            }

            public SingletonActivator(Type type, object instance) : base(type)
            {
                this.instance = instance;
            }

            /// <summary>
            /// The first call builds and caches the instance. If construction throws, nothing is
            /// cached and the next call tries again.
            /// </summary>
            public override object CreateInstance(params object[] args)
            {
                if (instance == null)
                    instance = base.CreateInstance(args);

                return instance;
            }
        }

        /// <summary>
        /// Must run exactly once, before any Resolve call. Only the dialog, options, watcher and
        /// initializer registrations depend on the host. Everything else is shared.
        /// </summary>
        public static void RegisterAll(IProductInfo productInfo)
        {
            Factory.Register<ILicenseInfo2, FileLicense>();
            Factory.RegisterSingleton<IProductIdentity, LockFlagsIdentifier>();
            Factory.RegisterSingleton<ILicenseClient, LicenseServerClient>();
            Factory.RegisterSingleton<ILicenseMonitor, LicenseStatusService>();
            Factory.RegisterSingleton<ISecureStorage>(new ActivationLinkProvider(productInfo));
            Factory.Register<ILicenseActivator, ProductActivator>();
            Factory.Register<IDeactivationService, LicenseDeactivator>();
            Factory.Register<ILicenseValidator, LicenseValidator>();

            // The Visual Studio host gets auto-activation, a null watcher and a lifecycle-driven
            // initializer. Every other shell gets the form, trial guard, file watcher and
            // notification initializer.
            if (ServiceLocator.Shell.IdeType == IdeType.VisualStudio)
            {
                Factory.Register<IActivationDialog, AutoActivationDialog>();
                Factory.Register<ILicenseOptions, ActivationGuard>();
                Factory.Register<ILicenseWatcher, NullLicenseProvider>();
                Factory.RegisterSingleton<ILicenseInitializer, LifecycleListener>();
            }
            else
            {
                Factory.Register<IActivationDialog, ProductActivationForm>();
                Factory.Register<ILicenseOptions, TrialActivationGuard>();
                Factory.Register<ILicenseWatcher, LicenseFileWatcher>();
                Factory.RegisterSingleton<ILicenseInitializer, LicenseNotifications.NotificationService>();
            }
        }

        #endregion Methods
    }
}
