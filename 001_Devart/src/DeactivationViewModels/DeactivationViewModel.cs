/*
 * Backs a dialog that deactivates one product. The Deactivate command disables itself and signals
 * the view, then awaits the activation client with a fresh cancellation token. Its finally block
 * signals the view again and re-enables the command. The cancellation source is non-null only
 * while that call is pending, so ConfirmAbort uses it to tell whether a request is running. On a
 * failed result the image, title and text change to show the result's message; on success the view
 * is closed. View must be assigned before the command runs, because Deactivate uses it without a
 * null check.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using Devart.Shell;
using Devart.Shell.Common;
using StringTable;

namespace DeactivationViewModels
{
	internal class DeactivationViewModel : ViewModelBase
	{
		public ICommand GetDeactivateCommand()
		{
			return this.deactivateCommand;
		}

		private void SetDeactivateCommand(ICommand command)
		{
			this.deactivateCommand = command;
		}

		public bool DeactivateEnabled
		{
			get
			{
				return this.deactivateEnabled;
			}
			set
			{
				// Notifies only on a real change, so assigning the same value again raises no
				// event.
				if (this.deactivateEnabled != value)
				{
					this.deactivateEnabled = value;
					base.OnPropertyChanged(LocalizedStrings.MLalAjDHlq(26422));
				}
			}
		}

		public Image GetProductIcon()
		{
			return this.productIcon;
		}

		private void SetProductIcon(Image icon)
		{
			this.productIcon = icon;
		}

		public DeactivationView View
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
				if (this.image != value)
				{
					this.image = value;
					base.OnPropertyChanged(LocalizedStrings.MLalAjDHlq(13876));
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
				if (this.text != value)
				{
					this.text = value;
					base.OnPropertyChanged(LocalizedStrings.MLalAjDHlq(4124));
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
				if (this.title != value)
				{
					this.title = value;
					base.OnPropertyChanged(LocalizedStrings.MLalAjDHlq(26390));
				}
			}
		}

		public DeactivationViewModel(IProductInfo product, ActivationClient client)
		{
			this.product = product;
			this.activationClient = client;
			this.SetDeactivateCommand(new RelayCommand(new Action(this.Deactivate)));
			this.SetProductIcon(product.GetImage(ProductImage.CenterLeftBottomImage));
			this.DeactivateEnabled = true;
			this.Image = ServiceManager.Images.GetImage(22, 24, 24);
			this.Text = Devart.DbForge.TrialRes.DeactivationForm_lbText_Text;
			this.Title = Devart.DbForge.TrialRes.DeactivationForm_lbTitle_Text;
		}

		/// <summary>
		/// Returns false when no request is pending. It also returns false when the user agrees to
		/// stop the request, and then the token is cancelled. It returns true only when a request
		/// is pending and the user declines.
		/// </summary>
		internal bool ConfirmAbort()
		{
			if (this.cancellationSource == null)
			{
				return false;
			}
			bool flag = ServiceManager.Messages.AskQuestion(this.View, MessageCatalog.arqaxKldjN(LocalizedStrings.MLalAjDHlq(32692)));
			bool result;
			if (flag)
			{
				if (this.cancellationSource != null)
				{
					this.cancellationSource.Cancel();
				}
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// The finally block runs even if the client call throws, so the command is re-enabled and
		/// the source cleared. Such an exception is not caught and escapes this async void method.
		/// </summary>
		private async void Deactivate()
		{
			DeactivationResult result = DeactivationResult.AbRqENwuPc();
			this.DeactivateEnabled = false;
			this.View.UbkWP5rDP6();
			try
			{
				this.cancellationSource = new CancellationTokenSource();
				result = await this.activationClient.MhgqNmlv68(this.product, this.cancellationSource.Token);
			}
			finally
			{
				this.View.KdlWcL1Kko();
				this.DeactivateEnabled = true;
				this.cancellationSource = null;
			}
			if (!result.MT0qXKGXJR())
			{
				this.Image = ServiceManager.Images.GetImage(20, 24, 24);
				this.Title = MessageCatalog.arqaxKldjN(LocalizedStrings.MLalAjDHlq(34224));
				this.Text = result.Message;
			}
			else
			{
				this.View.Close();
			}
		}

		private IProductInfo product;

		private CancellationTokenSource cancellationSource;

		private bool deactivateEnabled;

		private string text;

		private string title;

		private Image image;

		private ActivationClient activationClient;

		private ICommand deactivateCommand;

		private Image productIcon;

		private DeactivationView view;
	}
}
