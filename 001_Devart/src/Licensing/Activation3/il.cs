/*
 * Declares contracts only, with no implementation, for a licensing layer. The layer checks licence
 * status, activates and deactivates products, stores per-product keys and modes, watches for
 * licence changes and holds option flags. Validation, monitoring, activation and deactivation all
 * take the same four inputs: licence settings, the product, the licence key and a hardware
 * identifier. Callers can therefore gather these once and hand them to whichever service they
 * need. Activation and deactivation report outcomes through result interfaces built on a shared
 * runtime result type, each carrying an error code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Devart.LicensingService;
using App.Licensing.LicenseEvents;
using App.Licensing.ProductEvents;
using HardwareLocking;
using LicenseChange;
using LicenseConfiguration;
using LicenseModels;
using Licensing.ActivationResults;
using Licensing.Registry;
using Licensing.Results;

namespace Licensing.Activation3
{
    /// <summary>
    /// Extends the validator's single check with an awaitable form, a current status read through
    /// GetStatus and a StatusChanged event, so consumers can react to changes instead of polling.
    /// </summary>
    internal interface ILicenseMonitor
    {
        Task<LisenseStatus> ValidateAsync(LicenseSettings settings, Devart.Shell.IProductInfo product, string licenseKey, string hardwareId);

        void Reset();

        [SpecialName]
        LisenseStatus GetStatus();

        event EventHandler<LicenseStatusChangedArgs> StatusChanged;
    }
}

namespace Licensing.Results
{
    /// <summary>
    /// The deactivation service returns an array of these, so one call can report on more than one
    /// product, each with its own error code and hardware identifier.
    /// </summary>
    internal interface IDeactivationResult : Devart.ComponentModel.Runtime.IResult
    {
        Devart.Shell.IProductInfo Product { get; }

        /// <summary>
        /// This is cu.ActivationErrorCode, a different type from the bv.ActivationErrorCode on
        /// activation results, so the two codes cannot be assigned to each other directly.
        /// </summary>
        cu.ActivationErrorCode ErrorCode { get; }

        string HardwareId { get; }

    }
}

namespace Licensing.Validation
{
    internal interface ILicenseValidator
    {
        LisenseStatus Validate(LicenseSettings settings, Devart.Shell.IProductInfo product, string licenseKey, string hardwareId);
    }
}

namespace Licensing.Storage2
{
    /// <summary>
    /// TransformValue is separate from Save, so a caller can obtain the transformed form of a value
    /// without storing it.
    /// </summary>
    internal interface ISecureStorage
    {
        string TransformValue(string value);

        void Save(string value);
    }
}

namespace Licensing.Notifications
{
    /// <summary>
    /// Disposable, so whoever creates a watcher owns it and must dispose it.
    /// </summary>
    internal interface ILicenseWatcher : IDisposable
    {
        event EventHandler<LicenseChangedEventArgs> LicenseChanged;

        bool Enabled
        {
            get;

            set;
        }
    }
}

namespace Licensing.Clients
{
    /// <summary>
    /// Each operation takes a single request object rather than loose parameters, matching the
    /// request types used by the licensing service contract.
    /// </summary>
    internal interface ILicenseClient
    {
        ProductLicense2 Activate(ActivationRequest request);

        void Deactivate(LicenseDeactivationRequest request);

        LisenseStatus CheckStatus(LicenseStatusRequest request);
    }
}

namespace Licensing.Dialogs2
{
    /// <summary>
    /// Disposable, so a caller should dispose the dialog once ShowDialog has returned.
    /// </summary>
    internal interface IActivationDialog : IDisposable
    {
        DialogResult ShowDialog(IWin32Window owner);
    }
}

namespace Licensing.Status
{
    internal interface ILicenseInfo2
    {
        [SpecialName]
        string GetSource();

        string LicenseNumber { get; }

        bool Licensed { get; }

        string Edition { get; }

        aw.LicenseType Type { get; }

        aw.LicenseType AnalyticsLicenseType { get; }

        bool EvaluationEnabled { get; }

        DateTime? ExpirationDate { get; }

        bool IsExpired { get; }

        string HardwareID { get; }

        Devart.Shell.ILicenseOwner Owner { get; }

        /// <summary>True when the licence is malformed (no edition).</summary>
        bool CheckLicenseValid();

        bool HasExpired();

        /// <summary>True when the licence is there but cannot be used yet, so the unlicensed edition applies.</summary>
        bool IsPendingActivation();

        System.Collections.SortedList GetKeyValues();

        System.Collections.SortedList GetProperties();

        void Refresh();
    }
}

namespace Licensing.Deactivation
{
    internal interface IDeactivationService
    {
        /// <summary>
        /// Besides the four common inputs, it takes a callback that receives a product, a flag to
        /// deactivate all, and a cancellation token.
        /// </summary>
        IDeactivationResult[] Deactivate(LicenseSettings settings, Devart.Shell.IProductInfo product, string licenseKey, string hardwareId, Action<Devart.Shell.IProductInfo> onDeactivated, bool deactivateAll, System.Threading.CancellationToken cancellationToken);
    }
}

namespace Licensing.Initialization
{
    internal interface ILicenseInitializer
    {
        void Initialize(Devart.Shell.IProductInfo product, ILicenseStore store);

        void OnCompleted();

        void Begin();

        void ApplyType(aw.LicenseType type, int value);
    }
}

namespace Licensing.Identity
{
    internal interface IProductIdentity
    {
        void Initialize(LicenseSettings settings);

        string GetIdentifier();
    }
}

namespace Licensing.Registry
{
    /// <summary>
    /// Every member takes the product as its first argument, so a single store can hold keys, modes
    /// and flags for several products at once.
    /// </summary>
    internal interface ILicenseStore
    {
        bool IsRegistered(Devart.Shell.IProductInfo product);

        void SetRegistered(Devart.Shell.IProductInfo product, bool registered);

        LockFlagsSpec GetRecord(Devart.Shell.IProductInfo product);

        bool IsActivated(Devart.Shell.IProductInfo product);

        string GetLicenseKey(Devart.Shell.IProductInfo product);

        void SetLicenseKey(Devart.Shell.IProductInfo product, string licenseKey);

        bx.ExpiryNoticeState GetLicenseMode(Devart.Shell.IProductInfo product);

        void SetLicenseMode(Devart.Shell.IProductInfo product, bx.ExpiryNoticeState mode);

        /// <summary>
        /// ClearLicense and RemoveLicense are distinct operations; callers must choose the one they
        /// need rather than treat them as interchangeable.
        /// </summary>
        void ClearLicense(Devart.Shell.IProductInfo product);

        void RemoveLicense(Devart.Shell.IProductInfo product);
    }
}

namespace Licensing.Activators
{
    internal interface ILicenseActivator
    {
        event EventHandler<ProductEventArgs> Activated;

        /// <summary>
        /// The longer overload adds a cancellation token and an interactive flag that the shorter
        /// one does not accept.
        /// </summary>
        IActivationResult Activate(LicenseSettings settings, Devart.Shell.IProductInfo product, string licenseKey, string hardwareId, System.Threading.CancellationToken cancellationToken, bool interactive);

        IActivationResult Activate(LicenseSettings settings, Devart.Shell.IProductInfo product, string licenseKey, string hardwareId);
    }
}

namespace Licensing.ActivationResults
{
    internal interface IActivationResult : Devart.ComponentModel.Runtime.IResult
    {
        bool CanActivateManually { get; }

        bv.ActivationErrorCode ErrorCode { get; }

    }
}

namespace Licensing.Options
{
    /// <summary>
    /// Lock and Unlock sit alongside the setters and ResetOptions, so callers changing several
    /// flags can bracket the changes with them.
    /// </summary>
    internal interface ILicenseOptions
    {
        [SpecialName]
        bool GetIsTrial();

        [SpecialName]
        bool GetIsOffline();

        void SetIsTrial(bool value);

        void SetIsOffline(bool value);

        void ResetOptions();

        void Lock();

        void Unlock();
    }
}
