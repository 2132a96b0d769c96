/*
 * View model behind the activation window: it takes an activation key or a license file, runs
 * activation asynchronously and switches the visible panels through a small mode state machine.
 * SetMode is where panel visibility, the Activate button text, the title and the status note
 * change together. RunActivation moves the mode to Processing and then to Completed, and stores
 * the outcome in lastResult; SetMode reads lastResult to choose between showing license details
 * and returning to an entry panel with an error. The nested LicenseActivator watches license loads
 * during a user activation scope and keeps the loaded license, an error derived from it, and
 * whether a restart is possible.
 */
using System;

namespace App.Activation
{
	internal partial class ActivationForm : global::AboutViewModel
	{
		/// <summary>
		/// The stored key is read only when useStoredKey is true and the store returns a non-empty
		/// key, and only then is hasStoredKey set, which AutoActivate requires. licenseManager is
		/// assigned before SetMode(Online) because UpdateTitle calls it.
		/// </summary>
		public ActivationForm(Devart.Shell.IProductInfo productInfo, App.Licensing.LicenseManager2 licenseManager, global::Licensing.Registry.ILicenseStore licenseStore, bool useStoredKey) : base(productInfo)
		{
			this.licenseManager = licenseManager;
			this.SetActivationService(new global::Licensing.Activation.ActivationRequestViewModel());
			this.activator = new ActivationForm.LicenseActivator(this.licenseManager);
			// Activations started outside this form raise this event, and the form then shows
			// their result through GetLoadedResult.
			this.activator.UserActivationRequested += new System.EventHandler(this.OnUserActivationRequested);
			if (useStoredKey)
			{
				string storedKey = licenseStore != null ? licenseStore.GetLicenseKey(productInfo) : null;
				if (!string.IsNullOrEmpty(storedKey))
				{
					this.ActivationKey = storedKey;
					this.hasStoredKey = true;
				}
			}
			this.SetMode(ActivationForm.ActivationMode.Online);
		}

		public override void Dispose()
		{
			// The activator is disposed before the base class.
			if (this.activator != null)
			{
				this.activator.Dispose();
			}
			base.Dispose();
		}

		internal void RestartIfRequested()
		{
			// A restart is detected by comparing the close button caption with the restart text,
			// which SetMode sets only after a successful activation where the activator and the
			// product both allow a restart.
			if (this.CloseButtonText == Devart.DbForge.TrialRes.ActivationForm_btnRestat_Text)
			{
				Events.EventHub.Instance().GetEvent<Trial.Notifications.Shown.FormShownEvent>().Publish(null);
			}
		}

		internal void HandleLinkClick(DevExpress.Utils.HyperlinkClickEventArgs e)
		{
			// Two reserved link names switch modes and clear lastResult, so the new panel shows
			// help text instead of the previous error; any other link text is passed to secure
			// storage.
			if (e.Link == "manual_activation")
			{
				this.lastResult = null;
				this.SetMode(ActivationForm.ActivationMode.Manual);
			}
			else
			{
				if (e.Link == "online_activation")
				{
					this.lastResult = null;
					this.SetMode(ActivationForm.ActivationMode.Online);
				}
				else
				{
					ServiceLocation.ServiceContainer.Resolve<global::Licensing.Storage2.ISecureStorage>().Save(e.Link);
				}
			}
		}

		/// <summary>
		/// Returns false with fileName set to null when the dialog is closed without OK.
		/// </summary>
		private bool TrySelectLicenseFile(out string fileName)
		{
			using (System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())
			{
				openFileDialog.Filter = Devart.DbForge.SR.LicenseFilesFilter;
				if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					fileName = openFileDialog.FileName;
					return true;
				}
				fileName = null;
			}
			return false;
		}

		private void ShowLicenseInformation(global::Licensing.Status.ILicenseInfo2 license)
		{
			this.LicenseInformationUser = license.Owner.FirstName + " " + license.Owner.LastName;
			this.LicenseInformationEmail = license.Owner.Email;
			this.LicenseInformationAvatar = global::LicenseTexts.MakeInitials(license.Owner.FirstName, license.Owner.LastName);
			this.LicenseInformationAvatarColor = dj.SkinColorProvider.GetEditionColor(license.Edition);
			this.LicenseInformationLicense = global::LicenseTexts.GetLicenseTypeName(license.Type);
			// A license with no expiration date passes null to the format, so the date placeholder
			// is filled with an empty string.
			this.LicenseInformationExpirationDate = string.Format(global::LicenseTexts.LookupString("ProductActivationExpirationDate"), license.ExpirationDate.HasValue ? license.ExpirationDate.Value.ToShortDateString() : null);
		}

		/// <summary>
		/// Online and Manual show an entry panel, Processing hides all panels and starts the wait
		/// indicator, and Completed stops it and shows either license details or the earlier panel
		/// with an error.
		/// </summary>
		private void SetMode(ActivationForm.ActivationMode newMode)
		{
			ActivationForm.ActivationMode oldMode = this.mode;
			this.mode = newMode;
			if (this.mode == ActivationForm.ActivationMode.Online)
			{
				this.OnlineActivationVisible = true;
				this.LicenseInformationVisible = false;
				this.ManualActivationVisible = false;
				this.UpdateTitle();
				this.ActivateText = Devart.DbForge.TrialRes.ActivationForm_btnActivate_Text;
				// A failed last result shows a warning made of its description plus a hint about
				// the other mode; no result or a successful one shows the help text.
				this.NoteStatus = ((this.lastResult != null && !this.lastResult.Severity.IsOK()) ? new Devart.Windows.Forms.Data.Status(Devart.Windows.Forms.Data.StatusKind.Warning, this.BuildErrorText(this.lastResult, this.mode)) : new Devart.Windows.Forms.Data.Status(Devart.Windows.Forms.Data.StatusKind.Information, Devart.DbForge.TrialRes.ActivationForm_ActivationHelp));
			}
			else
			{
				if (this.mode == ActivationForm.ActivationMode.Manual)
				{
					this.OnlineActivationVisible = false;
					this.LicenseInformationVisible = false;
					this.ManualActivationVisible = true;
					this.ActivateText = Devart.DbForge.TrialRes.ActivationForm_btLoad_Text;
					// Each switch to Manual builds a new activation request from the product, the
					// current key, the hardware id and the lock flags, using default flags when
					// none are configured, so a key typed in Online mode carries over.
					this.GetActivationService().SetActivationRequest(new Devart.LicensingService.ActivationRequest(this.GetProductInfo(), this.ActivationKey, LicenseState.LicenseManager2.HardwareID, this.licenseManager.Parameters.LockFlags?.GetLockFlags() ?? default(Devart.LicensingService.LockFlags)));
					this.UpdateTitle();
					this.NoteStatus = ((this.lastResult != null && !this.lastResult.Severity.IsOK()) ? new Devart.Windows.Forms.Data.Status(Devart.Windows.Forms.Data.StatusKind.Warning, this.BuildErrorText(this.lastResult, this.mode)) : new Devart.Windows.Forms.Data.Status(Devart.Windows.Forms.Data.StatusKind.Information, Devart.DbForge.TrialRes.ActivationForm_ActivationHelp));
				}
				else
				{
					if (this.mode == ActivationForm.ActivationMode.Processing)
					{
						// The mode being left is kept so that a failed attempt can return to the
						// same panel.
						this.previousMode = oldMode;
						this.BeginWait();
						this.OnlineActivationVisible = false;
						this.LicenseInformationVisible = false;
						this.ManualActivationVisible = false;
					}
					else
					{
						if (this.mode == ActivationForm.ActivationMode.Completed)
						{
							this.EndWait();
							if (this.lastResult == null || this.lastResult.Severity.IsOK())
							{
								this.OnlineActivationVisible = false;
								this.LicenseInformationVisible = false;
								this.ManualActivationVisible = false;
								// The three panels are hidden and then the license panel is shown,
								// so only the license details remain visible.
								this.LicenseInformationVisible = true;
								this.NoteStatus = new Devart.Windows.Forms.Data.Status(Devart.Windows.Forms.Data.StatusKind.Default, Devart.DbForge.TrialRes.LicenseInformation_lbInfoLine1_Text);
								if (this.activator.CanRestart() && Devart.DbForge.Trial.ProductLicense.RestartAllowed)
								{
									this.CloseButtonText = Devart.DbForge.TrialRes.ActivationForm_btnRestat_Text;
								}
							}
							else
							{
								// If the attempt started from Completed, returning to previousMode
								// would come back into this branch, so the error is dropped and
								// Online is shown. For example, a failed AutoActivate run after an
								// earlier completed run lands here.
								if (this.previousMode == this.mode)
								{
									this.lastResult = null;
									this.SetMode(ActivationForm.ActivationMode.Online);
								}
								else
								{
									this.SetMode(this.previousMode);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// For example, an online failure that allows manual activation gets the description plus
		/// the manual hint, any manual failure gets the online hint, and other modes get only the
		/// description.
		/// </summary>
		private string BuildErrorText(global::Licensing.ActivationResults.IActivationResult result, ActivationForm.ActivationMode activationMode)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(result.Description);
			if (activationMode == ActivationForm.ActivationMode.Online && result.CanActivateManually)
			{
				stringBuilder.Append(" ").Append(Devart.DbForge.SR.ProductActivationManual);
			}
			if (activationMode == ActivationForm.ActivationMode.Manual)
			{
				stringBuilder.Append(" ").Append(Devart.DbForge.SR.ProductActivationOnline);
			}
			return stringBuilder.ToString();
		}

		private void UpdateTitle()
		{
			string hint;
			// Hints are chosen in order: the activation request text in Manual, then the express
			// option when UseExpressVisible, then the deferred-license text, then the plain
			// enter-key prompt.
			if (this.mode == ActivationForm.ActivationMode.Manual)
			{
				hint = Devart.DbForge.TrialRes.ActivationForm_ActivationRequest + " " + global::LicenseTexts.LookupString("ActivationRequestUse");
			}
			else
			{
				if (this.UseExpressVisible)
				{
					hint = global::LicenseTexts.LookupString("ActivationAlternativelyUseExpress");
				}
				else
				{
					if (this.licenseManager.GetDeferred())
					{
						hint = global::LicenseTexts.LookupString("ActivationKeysExpressOption");
					}
					else
					{
						hint = Devart.DbForge.TrialRes.ActivationForm_EnterActivationKey;
					}
				}
			}
			this.Title = Devart.DbForge.TrialRes.ActivationForm_lbTitle_Text;
			// Only Online mode appends a blank line and the note about where keys can be found.
			this.TitleText = Devart.DbForge.TrialRes.ActivationForm_ToStartUsing + " " + hint + ((this.mode == ActivationForm.ActivationMode.Online) ? ("\r\n\r\n" + global::LicenseTexts.LookupString("ActivationKeysInPortal")) : string.Empty);
			// When the current license has expired and its period has a name, the title is
			// replaced by the expired message that names that period.
			if (LicenseState.LicenseManager2.License.IsExpired)
			{
				string text = global::LicenseTexts.GetLicensePeriodName(LicenseState.LicenseManager2.License.Type);
				if (!string.IsNullOrEmpty(text))
				{
					this.Title = string.Format(global::LicenseTexts.LookupString("ProductActivationExpired"), text);
				}
			}
		}

		private void OnUserActivationRequested(object sender, EventArgs e)
		{
			// Not a user activation scope, because the activation is already running elsewhere.
			// The form may close afterwards if the loaded result allows it.
			this.RunActivation(new Func<System.Threading.CancellationToken, System.Threading.Tasks.Task<global::Licensing.ActivationResults.IActivationResult>>(this.GetLoadedResult), false, true);
		}

		private System.Threading.Tasks.Task<global::Licensing.ActivationResults.IActivationResult> ActivateWithKey(System.Threading.CancellationToken token)
		{
			return this.licenseManager.ActivateLicenseAsync(this.GetProductInfo(), this.ActivationKey, token);
		}

		private System.Threading.Tasks.Task<global::Licensing.ActivationResults.IActivationResult> ReactivateWithKey(System.Threading.CancellationToken token)
		{
			return this.licenseManager.ReactivateLicenseAsync(this.GetProductInfo(), this.ActivationKey, token);
		}

		private System.Threading.Tasks.Task<global::Licensing.ActivationResults.IActivationResult> GetLoadedResult(System.Threading.CancellationToken token)
		{
			// If the activator holds no result, the default error result is used instead, so
			// RunActivation always gets a non-null result.
			return System.Threading.Tasks.Task.FromResult<global::Licensing.ActivationResults.IActivationResult>(this.activator.GetActivationResult() ?? Trial.Licensing.Results.ActivationErrorResult.Default);
		}

		/// <summary>
		/// Holds the state of one user activation: BeginUserActivation clears it, and
		/// OnLicenseLoaded fills it as licenses load.
		/// </summary>
		private class LicenseActivator : global::Licensing.UserActivation.UserActivationScope
		{
			public LicenseActivator(App.Licensing.LicenseManager2 licenseManager) : base(licenseManager)
			{
			}

			public global::Licensing.Status.ILicenseInfo2 License
			{
				get
				{
					return this.license;
				}
				private set
				{
					this.license = value;
				}
			}

			public global::Licensing.ActivationResults.IActivationResult GetActivationResult()
			{
				return this.activationResult;
			}

			private void SetActivationResult(global::Licensing.ActivationResults.IActivationResult result)
			{
				this.activationResult = result;
			}

			public bool CanRestart()
			{
				return this.canRestart;
			}

			private void SetCanRestart(bool value)
			{
				this.canRestart = value;
			}

			public override void BeginUserActivation()
			{
				// Clears the license, result and restart flag so nothing from an earlier attempt
				// is read during this one.
				base.BeginUserActivation();
				this.License = null;
				this.SetActivationResult(null);
				this.SetCanRestart(false);
			}

			protected override void OnLicenseLoaded(LicenseEvents.LicenseChangedArgs args)
			{
				this.License = args.License;
				// Records whether the loaded license asks for reactivation, which becomes the
				// restart flag read by SetMode and RunActivation.
				this.SetCanRestart(args.Reactivate());
				this.SetActivationResult(null);
				// A license that is loaded but not licensed gets an error result, with expired and
				// invalid licenses told apart by their error codes. The base handler runs last,
				// after this state is set.
				if (!this.License.Licensed)
				{
					this.SetActivationResult(this.License.IsExpired ? new Trial.Licensing.Results.ActivationErrorResult(Devart.ComponentModel.Runtime.Severity.Error, global::LicenseTexts.LookupString("ProductActivationInvalidExpired"), bv.ActivationErrorCode.LicenseExpired) : new Trial.Licensing.Results.ActivationErrorResult(Devart.ComponentModel.Runtime.Severity.Error, global::LicenseTexts.LookupString("ProductActivationInvalidLicense"), bv.ActivationErrorCode.InvalidLicense));
				}
				base.OnLicenseLoaded(args);
			}

			private global::Licensing.Status.ILicenseInfo2 license;

			private global::Licensing.ActivationResults.IActivationResult activationResult;

			private bool canRestart;
		}

		public async System.Threading.Tasks.Task<global::Licensing.ActivationResults.IActivationResult> ActivateAsync()
		{
			// Online activates with the typed key and Manual asks for a license file. In other
			// modes, or when the file dialog is cancelled, nothing runs and the current lastResult
			// is returned.
			if (this.mode == ActivationForm.ActivationMode.Online)
			{
				await this.RunActivation(new Func<System.Threading.CancellationToken, System.Threading.Tasks.Task<global::Licensing.ActivationResults.IActivationResult>>(this.ActivateWithKey), true, false);
			}
			else if (this.mode == ActivationForm.ActivationMode.Manual)
			{
				string fileName;
				if (this.TrySelectLicenseFile(out fileName))
				{
					// Activating from a file is synchronous, so it runs on a task-factory task to
					// keep the window responsive while it works.
					await this.RunActivation(token => System.Threading.Tasks.Task.Factory.StartNew<global::Licensing.ActivationResults.IActivationResult>(() => this.licenseManager.ActivateLicense(fileName, this.GetProductInfo())), true, false);
				}
			}
			return this.lastResult;
		}

		public void AutoActivate()
		{
			// Runs only for a key that came from the license store. A key typed by the user does
			// not start it, even if it is the same text.
			if (!string.IsNullOrEmpty(this.ActivationKey) && this.hasStoredKey)
			{
				this.RunActivation(new Func<System.Threading.CancellationToken, System.Threading.Tasks.Task<global::Licensing.ActivationResults.IActivationResult>>(this.ReactivateWithKey), true, true);
			}
		}

		public void CompleteActivation()
		{
			// Publishes the closing event and then sets DialogResult to OK on the host form.
			Events.EventHub.Instance().GetEvent<Trial.Notifications.Closing.FormClosingEvent>().Publish(System.EventArgs.Empty);
			((System.Windows.Forms.Form)this.GetContext()).DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		public void ConfirmClose(System.ComponentModel.CancelEventArgs e)
		{
			// cancellationSource is non-null only while RunActivation is awaiting, so an idle form
			// or a disposed host closes without asking.
			if (this.cancellationSource == null || ((System.Windows.Forms.Control)this.GetContext()).IsDisposed)
			{
				e.Cancel = false;
				return;
			}
			if (av.ServiceLocator.GetMessageService().AskQuestion((System.Windows.Forms.IWin32Window)this.GetContext(), global::LicenseTexts.LookupString("ProductActivationCancel")))
			{
				// The field is copied to a local because RunActivation's finally block can set it
				// to null while the question is open.
				System.Threading.CancellationTokenSource cancellationTokenSource = this.cancellationSource;
				if (cancellationTokenSource != null)
				{
					cancellationTokenSource.Cancel();
				}
				e.Cancel = false;
				return;
			}
			// The user declined, so the window stays open and the activation keeps running.
			e.Cancel = true;
		}

		private async System.Threading.Tasks.Task RunActivation(Func<System.Threading.CancellationToken, System.Threading.Tasks.Task<global::Licensing.ActivationResults.IActivationResult>> activateLicense, bool userActivation, bool closeAfterActivate)
		{
			global::Licensing.ActivationResults.IActivationResult result = null;
			if (userActivation)
			{
				// The scope begins before Processing so that licenses loaded during the call are
				// recorded by the activator.
				this.activator.BeginUserActivation();
			}
			this.SetMode(ActivationForm.ActivationMode.Processing);
			try
			{
				this.cancellationSource = new System.Threading.CancellationTokenSource();
				result = await activateLicense(this.cancellationSource.Token);
				global::Licensing.Status.ILicenseInfo2 license = this.activator.License;
				// If the activator has no usable license, a result with no error code is replaced
				// by the activator's own error, or by a generic invalid-license error when it has
				// none, so success is not reported without a license.
				if (license == null || license.CheckLicenseValid() || !license.Licensed)
				{
					if (result.ErrorCode == bv.ActivationErrorCode.None)
					{
						global::Licensing.ActivationResults.IActivationResult loadedResult = this.activator.GetActivationResult();
						if (loadedResult != null && loadedResult.ErrorCode != bv.ActivationErrorCode.None)
						{
							result = loadedResult;
						}
						else
						{
							result = new Trial.Licensing.Results.ActivationErrorResult(Devart.ComponentModel.Runtime.Severity.Error, global::LicenseTexts.LookupString("ProductActivationInvalidLicense"), bv.ActivationErrorCode.InvalidLicense);
						}
					}
				}
				else
				{
					this.ShowLicenseInformation(license);
				}
				this.lastResult = result;
			}
			finally
			{
				// Runs on success, cancellation or exception: the mode leaves Processing and the
				// scope ends. If activateLicense throws, lastResult is not updated and the
				// exception propagates after this block.
				this.cancellationSource = null;
				this.SetMode(ActivationForm.ActivationMode.Completed);
				if (userActivation)
				{
					this.activator.EndUserActivation();
				}
			}
			// The form closes after an express edition license, or after a success that has no
			// restart pending. When a restart is possible it stays open to show the restart
			// button.
			if (closeAfterActivate && ((this.activator.License != null && this.activator.License.GetSource() == global::Licensing.Express.ExpressLicense.ExpressEdition) || (this.lastResult != null && this.lastResult.Severity.IsOK() && !this.activator.CanRestart())))
			{
				((System.Windows.Forms.Form)this.GetContext()).Close();
			}
		}

		private readonly App.Licensing.LicenseManager2 licenseManager;

		/// <summary>
		/// True only when the constructor loaded a non-empty key from the license store.
		/// </summary>
		private readonly bool hasStoredKey;

		private readonly ActivationForm.LicenseActivator activator;

		/// <summary>
		/// Null means no attempt has been made or the error was cleared by a mode switch. SetMode
		/// and ActivateAsync read it.
		/// </summary>
		private global::Licensing.ActivationResults.IActivationResult lastResult;

		private bool manualActivationVisible;

		private bool onlineActivationVisible;

		private string activationKey;

		private string activateText;

		private bool licenseInformationVisible;

		private string licenseInformationUser;

		private string licenseInformationEmail;

		private string licenseInformationAvatar;

		private string licenseInformationLicense;

		private string licenseInformationExpirationDate;

		private System.Drawing.Color licenseInformationAvatarColor;

		/// <summary>
		/// Non-null only while an activation is in progress. ConfirmClose checks it to decide
		/// whether to ask before closing.
		/// </summary>
		private System.Threading.CancellationTokenSource cancellationSource;

		private Devart.Windows.Forms.Data.Status noteStatus;

		/// <summary>
		/// The mode that was active when Processing began, used to return after a failure.
		/// </summary>
		private ActivationForm.ActivationMode previousMode;

		private ActivationForm.ActivationMode mode;

		private string title;

		private string titleText;

		private global::Licensing.Activation.ActivationRequestViewModel activationService;

		public global::Licensing.Activation.ActivationRequestViewModel GetActivationService()
		{
			return this.activationService;
		}

		private void SetActivationService(global::Licensing.Activation.ActivationRequestViewModel service)
		{
			this.activationService = service;
		}

		public string Title
		{
			get
			{
				return this.title;
			}
			private set
			{
				if (this.title != value)
				{
					this.title = value;
					this.OnPropertyChanged("Title");
				}
			}
		}

		public string TitleText
		{
			get
			{
				return this.titleText;
			}
			private set
			{
				if (this.titleText != value)
				{
					this.titleText = value;
					this.OnPropertyChanged("TitleText");
				}
			}
		}

		public string ActivationKey
		{
			get
			{
				return this.activationKey;
			}
			set
			{
				// Keys are trimmed, and null stays null. ActivateEnabled depends on the key, so it
				// is notified as well.
				string text = value != null ? value.Trim() : null;
				if (this.activationKey != text)
				{
					this.activationKey = text;
					this.OnPropertyChanged("ActivationKey");
					this.OnPropertyChanged("ActivateEnabled");
				}
			}
		}

		public bool OnlineActivationVisible
		{
			get
			{
				return this.onlineActivationVisible;
			}
			set
			{
				if (this.onlineActivationVisible != value)
				{
					this.onlineActivationVisible = value;
					// UseExpressVisible and ActivateVisible are computed from the mode, so they
					// are refreshed whenever SetMode toggles a panel.
					this.OnPropertyChanged("OnlineActivationVisible");
					this.OnPropertyChanged("UseExpressVisible");
					this.OnPropertyChanged("ActivateVisible");
				}
			}
		}

		public bool UseExpressVisible
		{
			get
			{
				// True only when express is allowed, the current license is an expired trial or
				// free license, and the Activate button is visible.
				return Devart.DbForge.Trial.ProductLicense.ExpressAllowed && (LicenseState.LicenseManager2.License.Type == aw.LicenseType.Trial || LicenseState.LicenseManager2.License.Type == aw.LicenseType.Free) && LicenseState.LicenseManager2.License.IsExpired && this.ActivateVisible;
			}
		}

		public bool ManualActivationVisible
		{
			get
			{
				return this.manualActivationVisible;
			}
			set
			{
				if (this.manualActivationVisible != value)
				{
					this.manualActivationVisible = value;
					this.OnPropertyChanged("ManualActivationVisible");
					this.OnPropertyChanged("UseExpressVisible");
					this.OnPropertyChanged("ActivateVisible");
				}
			}
		}

		public bool ActivateVisible
		{
			get
			{
				return this.mode == ActivationForm.ActivationMode.Online || this.mode == ActivationForm.ActivationMode.Manual;
			}
		}

		public string ActivateText
		{
			get
			{
				return this.activateText;
			}
			set
			{
				if (this.activateText != value)
				{
					this.activateText = value;
					this.OnPropertyChanged("ActivateText");
				}
			}
		}

		public bool ActivateEnabled
		{
			get
			{
				// Manual is always enabled. Online needs a trimmed key of at least 50 characters,
				// so a 49-character key leaves the button disabled.
				return this.mode == ActivationForm.ActivationMode.Manual || (this.mode == ActivationForm.ActivationMode.Online && this.activationKey != null && this.activationKey.Length >= 50);
			}
		}

		public bool LicenseInformationVisible
		{
			get
			{
				return this.licenseInformationVisible;
			}
			set
			{
				if (this.licenseInformationVisible != value)
				{
					this.licenseInformationVisible = value;
					this.OnPropertyChanged("LicenseInformationVisible");
				}
			}
		}

		public string LicenseInformationUser
		{
			get
			{
				return this.licenseInformationUser;
			}
			set
			{
				if (this.licenseInformationUser != value)
				{
					this.licenseInformationUser = value;
					this.OnPropertyChanged("LicenseInformationUser");
				}
			}
		}

		public string LicenseInformationEmail
		{
			get
			{
				return this.licenseInformationEmail;
			}
			set
			{
				if (this.licenseInformationEmail != value)
				{
					this.licenseInformationEmail = value;
					this.OnPropertyChanged("LicenseInformationEmail");
				}
			}
		}

		public string LicenseInformationAvatar
		{
			get
			{
				return this.licenseInformationAvatar;
			}
			set
			{
				if (this.licenseInformationAvatar != value)
				{
					this.licenseInformationAvatar = value;
					this.OnPropertyChanged("LicenseInformationAvatar");
				}
			}
		}

		public string LicenseInformationLicense
		{
			get
			{
				return this.licenseInformationLicense;
			}
			set
			{
				if (this.licenseInformationLicense != value)
				{
					this.licenseInformationLicense = value;
					this.OnPropertyChanged("LicenseInformationLicense");
				}
			}
		}

		public string LicenseInformationExpirationDate
		{
			get
			{
				return this.licenseInformationExpirationDate;
			}
			set
			{
				if (this.licenseInformationExpirationDate != value)
				{
					this.licenseInformationExpirationDate = value;
					this.OnPropertyChanged("LicenseInformationExpirationDate");
				}
			}
		}

		public System.Drawing.Color LicenseInformationAvatarColor
		{
			get
			{
				return this.licenseInformationAvatarColor;
			}
			set
			{
				if (this.licenseInformationAvatarColor != value)
				{
					this.licenseInformationAvatarColor = value;
					this.OnPropertyChanged("LicenseInformationAvatarColor");
				}
			}
		}

		public Devart.Windows.Forms.Data.Status NoteStatus
		{
			get
			{
				return this.noteStatus;
			}
			set
			{
				// Unlike the other setters, this one raises the notification even when the same
				// value is assigned.
				this.noteStatus = value;
				this.OnPropertyChanged("NoteStatus");
			}
		}

		public bool IsHostWindowHidden()
		{
			// Reports whether the main window is not visible, using the native IsWindowVisible
			// check on its handle.
			return !Devart.Common.UnsafeNativeMethods.IsWindowVisible(av.ServiceLocator.GetMainWindow().Handle);
		}
	}
}
