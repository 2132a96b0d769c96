/*
 * Backs a deactivation dialog. The constructor sets the bound logo, image, title and text, and
 * wires the deactivate command to Deactivate. Deactivate disables the command and awaits the
 * deactivation service with a new cancellation token. On failure it shows the result's message
 * with another image and title; on success it closes the view as a Form. ConfirmCancel shares the
 * cancellation source with Deactivate, so it only prompts while a request is running.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Input;
using Devart.DbForge;
using Devart.Shell;
using Devart.Shell.Common;
using fkGUTfoY2nkm5OMiXew;
using FI89QYTfGqfRQGQLBkR;
using k587PNo5ySr4DCNuIHQ;
using r6nsE5oAULYb7gOKQWu;
using SlIOGGMLGAKtla6iDTd;
using StringResources;
namespace DeactivationDialogs
{
	internal class DeactivationViewModel : ViewModelBase
	{
		private IProductInfo product;

		/// <summary>
		/// Non-null only from the start of the service call until its finally block, which is how
		/// ConfirmCancel tells that a deactivation is running.
		/// </summary>
		private CancellationTokenSource cancellationSource;

		private bool deactivateEnabled;

		private string text;

		private string title;

		private Image image;

		private IDeactivationService deactivationService;

		private ICommand deactivateCommand;

		private Image logoImage;

		private IDeactivationView view;

		public DeactivationViewModel(IProductInfo product, IDeactivationService svc)
		{
			Bootstrapper.KAmpGVkzEanwk();
			this.product = product;
			this.deactivationService = svc;
			SetDeactivateCommand(new RelayCommand(new Action(this.Deactivate)));
			this.SetLogoImage(product.GetImage((ProductImage)2));
			this.DeactivateEnabled = true;
			this.Image = ServiceManager.Images.GetImage(22, 24, 24);
			this.Text = TrialRes.DeactivationForm_lbText_Text;
			this.Title = TrialRes.DeactivationForm_lbTitle_Text;
		}

		public bool DeactivateEnabled
		{
			get
			{
				return this.deactivateEnabled;
			}
			set
			{
				// Notification is raised only when the value differs, so assigning the same value
				// again doesn't refresh bindings.
				ref bool ptr = ref this.deactivateEnabled;
				bool flag = ptr == value;
				if (!flag)
				{
					ptr = value;
					this.OnPropertyChanged(StringLookup.GGuloY2Ev2(26372));
				}
			}
		}

		[SpecialName]
		public ICommand GetDeactivateCommand()
		{
			return this.deactivateCommand;
		}

		[SpecialName]
		private void SetDeactivateCommand(ICommand value)
		{
			this.deactivateCommand = value;
		}

		[SpecialName]
		public Image GetLogoImage()
		{
			return this.logoImage;
		}

		[SpecialName]
		private void SetLogoImage(Image value)
		{
			this.logoImage = value;
		}

		public IDeactivationView View
		{
			get
			{
				return this.view;
			}
			set
			{
				this.view = value;
			}
		}

		public Image Image
		{
			get
			{
				return this.image;
			}
			set
			{
				// Image has no equality operator, so this compares references: a different Image
				// object with the same pixels still raises a notification.
				bool flag = this.image != value;
				if (flag)
				{
					this.image = value;
					this.OnPropertyChanged(StringLookup.GGuloY2Ev2(13876));
				}
			}
		}

		public string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				bool flag = this.text != value;
				if (flag)
				{
					this.text = value;
					this.OnPropertyChanged(StringLookup.GGuloY2Ev2(4124));
				}
			}
		}

		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				bool flag = this.title != value;
				if (flag)
				{
					this.title = value;
					this.OnPropertyChanged(StringLookup.GGuloY2Ev2(26340));
				}
			}
		}

		/// <summary>
		/// Returns false at once when no request is running. While one runs it asks the user: a yes
		/// answer cancels the token and returns false, and a no answer returns true.
		/// </summary>
		internal bool ConfirmCancel()
		{
			bool flag = this.cancellationSource == null;
			bool result;
			if (flag)
			{
				result = false;
			}
			else
			{
				bool asked = ServiceManager.Messages.AskQuestion((IWin32Window)this.View, StringDecoder.g2NfwDvZ1m(StringLookup.GGuloY2Ev2(32642)));
				bool flag2 = asked;
				if (flag2)
				{
					// Checked again because the awaited call can finish and clear the source while
					// the question is open.
					bool flag3 = this.cancellationSource != null;
					if (flag3)
					{
						this.cancellationSource.Cancel();
					}
					result = false;
				}
				else
				{
					result = true;
				}
			}
			return result;
		}

		private async void Deactivate()
		{
			DeactivationResult result = DeactivationResult.qg2CKtoeGZ();
			this.DeactivateEnabled = false;
			this.View.bIMSE5t9id();
			try
			{
				// Each attempt gets a new source, so a cancel from an earlier run can't reach this
				// one.
				this.cancellationSource = new CancellationTokenSource();
				result = await this.deactivationService.gKjCvLpgdQ(this.product, this.cancellationSource.Token);
			}
			finally
			{
				// Runs on success, failure and cancellation alike: it restores the view,
				// re-enables the command and clears the source so ConfirmCancel stops prompting.
				this.View.iW8SZqNw68();
				this.DeactivateEnabled = true;
				this.cancellationSource = null;
			}
			bool succeeded = result.sGNCYlnvea();
			if (!succeeded)
			{
				this.Image = ServiceManager.Images.GetImage(20, 24, 24);
				this.Title = StringDecoder.g2NfwDvZ1m(StringLookup.GGuloY2Ev2(34174));
				this.Text = result.Message;
			}
			else
			{
				((Form)this.View).Close();
			}
		}
	}
}
