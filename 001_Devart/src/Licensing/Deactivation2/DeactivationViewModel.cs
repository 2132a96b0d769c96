/*
 * Drives the deactivation dialog: it runs a license deactivation, shows its outcome and decides
 * whether the dialog may close. LoadLicensesAsync wraps the online call in a UserActivationScope
 * begin/end pair, so license changes during that call do not reach this view model. A license
 * change raised while no such call runs triggers the offline path instead. Both paths go through
 * Deactivate, which toggles the wait state, keeps a CancellationTokenSource only while the call is
 * awaited, and then acts on the result for this product. ConfirmClose reads that same token source
 * to tell whether an operation is still running.
 */
namespace Licensing.Deactivation2
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;

    using DevExpress.Utils;

    using Devart.ComponentModel.Runtime;
    using Devart.Shell;
    using Devart.Windows.Forms.Data;

    using App.Licensing;
    using av;
    using cu;
    using Licensing.Results;
    using Licensing.Storage2;
    using Licensing.UserActivation;
    using ServiceLocation;
    using Trial.Activation.Results;

    /// <summary>
    /// Deactivation view model.
    /// </summary>
    internal class DeactivationViewModel : AboutViewModel
    {
        private readonly Devart.Shell.IProductInfo product;
        /// <summary>
        /// Non-null only while a deactivation call is awaited; ConfirmClose treats it as the
        /// operation-in-progress flag.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        private bool _deactivateEnabled;
        private readonly LicenseManager2 productActivationService;
        private Status _noteStatus;
        private IDeactivationResult _result;
        private IDeactivationResult[] _results;
        private readonly UserActivationScope networkActivity;

        /// <summary>
        /// Creates an instance of DeactivationViewModel class.
        /// </summary>
        public DeactivationViewModel(IProductInfo productInfo, LicenseManager2 productActivationService) : base(productInfo)
        {
            product = productInfo;
            this.productActivationService = productActivationService;

            DeactivateEnabled = true;

            // The scope subscribes to the license manager's LicenseChanged event, so it must be
            // disposed, as Dispose does, to unsubscribe.
            networkActivity = new UserActivationScope(this.productActivationService);
            networkActivity.UserActivationRequested += NetworkActivityOnActivationCompleted;
        }

        /// <summary>
        /// Releases the resources used by the DeactivationViewModel class instance.
        /// </summary>
        public override void Dispose()
        {
            networkActivity?.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Gets/sets deactivate enabled property.
        /// </summary>
        public bool DeactivateEnabled
        {
            get => _deactivateEnabled;
            set
            {
                if (_deactivateEnabled != value)
                {
                    _deactivateEnabled = value;
                    OnPropertyChanged(nameof(DeactivateEnabled));
                }
            }
        }

        /// <summary>
        /// Gets/sets notes status.
        /// </summary>
        public Status NoteStatus
        {
            get => _noteStatus;
            set
            {
                _noteStatus = value;
                OnPropertyChanged(nameof(NoteStatus));
            }
        }

        /// <summary>
        /// Close event handler.
        /// </summary>
        public void ConfirmClose(System.ComponentModel.CancelEventArgs e)
        {
            // No call running or form already gone: allow close, and refresh the license when the
            // last result carried a non-empty hardware id.
            if (_cancellationTokenSource == null || GetContext().IsDisposed)
            {
                e.Cancel = false;

                if (this._result != null && !string.IsNullOrEmpty(this._result.HardwareId))
                {
                    productActivationService.RefreshLicense(this._result.Product);
                }
            }
            else if (ServiceLocator.GetMessageService().AskQuestion(GetContext(), LicenseTexts.LookupString("ProductDeactivationCancel")))
            {
                // User confirmed: cancel the running call and let the form close; declining the
                // question keeps the form open.
                _cancellationTokenSource?.Cancel();
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Deactivates the product license.
        /// </summary>
        /// <returns>Array of deactivation results.</returns>
        public async System.Threading.Tasks.Task<IDeactivationResult[]> LoadLicensesAsync()
        {
            // Raises the scope's counter so LicenseChanged events fired during the online call
            // don't start the offline path; finally lowers it even when the call throws.
            networkActivity.BeginUserActivation();

            try
            {
                await Deactivate(DeactivateOnlineAsync);
                return _results;
            }
            finally
            {
                networkActivity.EndUserActivation();
            }
        }

        private async System.Threading.Tasks.Task Deactivate(Func<CancellationToken, System.Threading.Tasks.Task<IDeactivationResult[]>> deactivateLicense)
        {
            BeginWait();
            _result = null;
            _results = null;

            try
            {
                _cancellationTokenSource = new CancellationTokenSource();
                // If this throws, finally still resets the token source and wait state, and the
                // exception propagates before any result is inspected.
                _results = await deactivateLicense(_cancellationTokenSource.Token);
            }
            finally
            {
                _cancellationTokenSource = null;
                EndWait();
            }

            // Only the result whose Product equals this dialog's product counts; results for other
            // products are ignored, and no match leaves the dialog unchanged.
            var result = _results.FirstOrDefault(r => r.Product == product);

            if (result != null)
            {
                _result = result;

                // Success closes the dialog; a warning shows the status and disables further
                // deactivation; any other severity shows the status but leaves the button as
                // EndWait set it.
                if (_result.Severity.IsOK())
                {
                    GetContext()?.Hide();
                    GetContext()?.Close();
                }
                else if (_result.Severity.IsWarning())
                {
                    var status = new Status(result);
                    NoteStatus = status;
                    NoteStatus = status;
                    DeactivateEnabled = false;
                }
                else if (!_result.Severity.IsOK())
                {
                    NoteStatus = new Status(result);
                }
            }
        }

        internal void OnHyperlinkClick(HyperlinkClickEventArgs e)
        {
            var storage = ServiceContainer.Resolve<ISecureStorage>();
            storage.Save(e.Link);
        }

        protected override void BeginWait()
        {
            base.BeginWait();
            DeactivateEnabled = IsWaiting;
        }

        protected override void EndWait()
        {
            base.EndWait();
            DeactivateEnabled = !IsWaiting;
        }

        private void NetworkActivityOnActivationCompleted(object sender, EventArgs e)
        {
            // Fired by the scope for a license change outside a user call; the offline path yields
            // one Success result for this product, so Deactivate closes the dialog.
            Deactivate(DeactivateOffline);
        }

        private System.Threading.Tasks.Task<IDeactivationResult[]> DeactivateOnlineAsync(CancellationToken ct)
        {
            return productActivationService.DeactivateLicenseAsync(product, _cancellationTokenSource.Token);
        }

        private System.Threading.Tasks.Task<IDeactivationResult[]> DeactivateOffline(CancellationToken ct)
        {
            // Produces a ready-made Success result with an empty hardware id, so ConfirmClose will
            // not refresh the license after it.
            return System.Threading.Tasks.Task.FromResult<IDeactivationResult[]>(new IDeactivationResult[]
            {
                new ActivationResult(Severity.Success, product, string.Empty, ActivationErrorCode.None, "", null)
            });
        }
    }
}
