/*
 * Backs the trial dialog. The constructor reads TrialStatus once and derives the displayed values
 * from it: expiry note, day counts, colour, button text and expired text. None of these properties
 * raise change notification. Continue publishes TrialExpiredEvent with the product, and closes the
 * dialog with OK only if the payload comes back OK. Close hides the view, records in UseExpress
 * whether the trial had ended and sets the dialog result. Both commands cast the view to Form.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Input;
using Devart.DbForge.Trial;
using Devart.Shell;
using Devart.Shell.Common;
using FI89QYTfGqfRQGQLBkR;
using Ep8mZloMuojlGp5wK3N;
using mCWyQGT5218mWJGiTiT;
using rAr2dro2WPhQIyAVCSG;
using SlIOGGMLGAKtla6iDTd;
using StringResources;
using vMTshbTwuCXPPhN8XKS;
using zKtL3PoioPXDrfiQFn3;
namespace TrialDialogs
{
	internal class TrialViewModel : ViewModelBase
	{
		private IProductInfo product;

		/// <summary>
		/// True when TrialStatus.zXpfD200x8 reports false. It picks between the days panel and the
		/// expired panel, chooses the button text, allows Express and decides UseExpress on close.
		/// </summary>
		private bool trialActive;

		private bool expressAllowed;

		private ICommand buyCommand;

		private ICommand continueCommand;

		private ICommand closeCommand;

		private string expiryNote;

		private string daysLeft;

		private string continueButtonText;

		private int daysTotal;

		private int daysCurrent;

		private bool daysVisible;

		private bool trialExpiredVisible;

		private string trialExpiredText;

		private bool useExpress;

		private Image image;

		private Color daysColor;

		private ITrialView view;

		public TrialViewModel(IProductInfo product)
		{
			Bootstrapper.KAmpGVkzEanwk();
			this.product = product;
			this.SetImage(product.GetImage((ProductImage)2));
			this.BuyCommand = new OpenUrlCommand(product.GetString((ProductInfoString)15), StringLookup.GGuloY2Ev2(33482));
			this.SetContinueCommand(new RelayCommand(new Action(this.OnContinue)));
			this.SetCloseCommand(new RelayCommand(new Action(this.OnClose)));
			// num is subtracted from today for the expiry note and from num2 for the days left,
			// while num2 is the progress maximum.
			int num = TrialStatus.aDIfdBH1o6();
			int num2 = TrialStatus.BuIfYeIguC();
			this.trialActive = !TrialStatus.zXpfD200x8();
			string str = StringDecoder.g2NfwDvZ1m(StringLookup.GGuloY2Ev2(33506));
			string str2 = StringLookup.GGuloY2Ev2(228);
			DateTime now = DateTime.Now;
			// With num = 5 the note shows the date five days before today, in the current
			// culture's short date format.
			now = now.AddDays((double)(-1 * num));
			this.SetExpiryNote(str + str2 + now.ToShortDateString());
			this.DaysTotal = num2;
			// The progress value is one below num, so num = 1 gives 0.
			this.DaysCurrent = num - 1;
			this.TrialExpiredVisible = !this.trialActive;
			this.DaysVisible = this.trialActive;
			// Express is always allowed during an active trial, and after it only if
			// ProductLicense.ExpressAllowed is set.
			this.SetExpressAllowed(this.trialActive || ProductLicense.ExpressAllowed);
			this.ContinueButtonText = (this.trialActive ? StringDecoder.g2NfwDvZ1m(StringLookup.GGuloY2Ev2(33616)) : StringDecoder.g2NfwDvZ1m(StringLookup.GGuloY2Ev2(33546)));
			this.TrialExpiredText = (ProductLicense.ExpressAllowed ? StringDecoder.g2NfwDvZ1m(StringLookup.GGuloY2Ev2(33682)) : StringDecoder.g2NfwDvZ1m(StringLookup.GGuloY2Ev2(31620)));
			bool flag = this.trialActive;
			if (flag)
			{
				// Computed only for an active trial; otherwise DaysLeft stays null and DaysColor
				// keeps its default. Example: num2 = 30 and num = 10 give "21".
				this.DaysLeft = (num2 - num + 1).ToString();
				this.DaysColor = this.GetDaysColor(num2, num);
			}
			this.UseExpress = false;
		}

		[SpecialName]
		public bool GetExpressAllowed()
		{
			return this.expressAllowed;
		}

		[SpecialName]
		private void SetExpressAllowed(bool value)
		{
			this.expressAllowed = value;
		}

		[SpecialName]
		public ICommand GetContinueCommand()
		{
			return this.continueCommand;
		}

		[SpecialName]
		private void SetContinueCommand(ICommand value)
		{
			this.continueCommand = value;
		}

		[SpecialName]
		public ICommand GetCloseCommand()
		{
			return this.closeCommand;
		}

		[SpecialName]
		private void SetCloseCommand(ICommand value)
		{
			this.closeCommand = value;
		}

		public ICommand BuyCommand
		{
			get
			{
				return this.buyCommand;
			}
			private set
			{
				this.buyCommand = value;
			}
		}

		[SpecialName]
		public string GetExpiryNote()
		{
			return this.expiryNote;
		}

		[SpecialName]
		private void SetExpiryNote(string value)
		{
			this.expiryNote = value;
		}

		public string DaysLeft
		{
			get
			{
				return this.daysLeft;
			}
			private set
			{
				this.daysLeft = value;
			}
		}

		public string ContinueButtonText
		{
			get
			{
				return this.continueButtonText;
			}
			private set
			{
				this.continueButtonText = value;
			}
		}

		public int DaysTotal
		{
			get
			{
				return this.daysTotal;
			}
			private set
			{
				this.daysTotal = value;
			}
		}

		public int DaysCurrent
		{
			get
			{
				return this.daysCurrent;
			}
			private set
			{
				this.daysCurrent = value;
			}
		}

		public bool DaysVisible
		{
			get
			{
				return this.daysVisible;
			}
			private set
			{
				this.daysVisible = value;
			}
		}

		public bool TrialExpiredVisible
		{
			get
			{
				return this.trialExpiredVisible;
			}
			private set
			{
				this.trialExpiredVisible = value;
			}
		}

		public string TrialExpiredText
		{
			get
			{
				return this.trialExpiredText;
			}
			private set
			{
				this.trialExpiredText = value;
			}
		}

		public bool UseExpress
		{
			get
			{
				return this.useExpress;
			}
			private set
			{
				this.useExpress = value;
			}
		}

		[SpecialName]
		public Image GetImage()
		{
			return this.image;
		}

		[SpecialName]
		private void SetImage(Image value)
		{
			this.image = value;
		}

		public Color DaysColor
		{
			get
			{
				return this.daysColor;
			}
			private set
			{
				this.daysColor = value;
			}
		}

		public ITrialView View
		{
			get
			{
				return this.view;
			}
			internal set
			{
				this.view = value;
			}
		}

		/// <summary>
		/// The caption is cleared only when the option group exists, supports the looked-up option
		/// and that option is true; any missing piece leaves it unchanged.
		/// </summary>
		public static void ClearTextIfOptionSet(Form f)
		{
			IOptionGroup optionGroup = ServiceManager.Options.GetOptionGroup(StringLookup.GGuloY2Ev2(5300));
			bool flag = optionGroup != null && optionGroup.IsOptionSupported(StringLookup.GGuloY2Ev2(18112)) && optionGroup.GetValue<bool>(StringLookup.GGuloY2Ev2(18112));
			if (flag)
			{
				f.Text = string.Empty;
			}
		}

		/// <summary>
		/// Uses skin colour 24 once max - value is at most max / 3, with integer division, and
		/// colour 17 otherwise. With max = 30 the threshold is 10: value 20 gives 10 and colour 24,
		/// while value 19 gives 11 and colour 17.
		/// </summary>
		private Color GetDaysColor(int max, int value)
		{
			bool flag = max - value <= max / 3;
			Color result;
			if (flag)
			{
				result = ServiceManager.VisualStyle.GetColor((SkinColors)24);
			}
			else
			{
				result = ServiceManager.VisualStyle.GetColor((SkinColors)17);
			}
			return result;
		}

		private void OnContinue()
		{
			this.PublishTrialExpired();
		}

		private void OnClose()
		{
			((Control)this.View).Visible = false;
			this.UseExpress = !this.trialActive;
			((Form)this.View).DialogResult = DialogResult.OK;
		}

		private void PublishTrialExpired()
		{
			// The same payload instance is read after Publish, so only a result set by a
			// subscriber during Publish is seen here.
			TrialEventPayload payload = new TrialEventPayload();
			payload.xaR3mNhDT9(this.product);
			TrialEventPayload instance = payload;
			EventAggregator.qXJSJRunwl().GetEvent<TrialExpiredEvent>().Publish(instance);
			// Any other result leaves the dialog open.
			bool flag = instance.pQm3E2edbv() == DialogResult.OK;
			if (flag)
			{
				((Form)this.View).DialogResult = DialogResult.OK;
			}
		}
	}
}
