/*
 * Enforces trial limits from the console. ShowWarning prints once, until ResetWarning, when
 * zAqw1l9bsI or zXpfD200x8 reports true. It prints either a single red line or a line whose middle
 * part is red, and restores the earlier console colour afterwards. EnforceLicense acts once a
 * warning has been shown or zAqw1l9bsI is false. It ends the process with exit code 20 when
 * ProductLicense.TerminateProcess is set, and otherwise throws OperationCanceledException.
 */
using aAB6bWohPcsuSleqxtm;
using Devart.Common;
using Devart.DbForge.Trial;
using FI89QYTfGqfRQGQLBkR;
using SlIOGGMLGAKtla6iDTd;
using StringResources;
using vMTshbTwuCXPPhN8XKS;
using System;
namespace TrialEnforcement
{
	internal class TrialWatchdog : LicenseEnforcerBase
	{
		private bool warningShown;

		public void ShowWarning()
		{
			if (!this.warningShown && (TrialStatus.zAqw1l9bsI() || TrialStatus.zXpfD200x8()))
			{
				this.warningShown = true;
				ConsoleColor foregroundColor = ConsoleColor.White;
				if (TrialStatus.zXpfD200x8())
				{
					// Each colour read and write is wrapped on its own, so a failed colour change
					// never stops the message. White is the fallback colour to restore.
					try
					{
						foregroundColor = Console.ForegroundColor;
					}
					catch
					{
					}
					try
					{
						Console.ForegroundColor = ConsoleColor.Red;
					}
					catch
					{
					}
					Console.WriteLine(StringDecoder.g2NfwDvZ1m(StringLookup.GGuloY2Ev2(27060)));
					try
					{
						Console.ForegroundColor = foregroundColor;
					}
					catch
					{
					}
				}
				else
				{
					// Three decoded pieces are printed with the separator string after each one
					// and only the middle piece in red, then b8yfZWu8g8 ends the line.
					Console.Write(StringDecoder.g2NfwDvZ1m(StringLookup.GGuloY2Ev2(26886)));
					Console.Write(StringLookup.GGuloY2Ev2(228));
					foregroundColor = ConsoleColor.White;
					try
					{
						foregroundColor = Console.ForegroundColor;
					}
					catch
					{
					}
					try
					{
						Console.ForegroundColor = ConsoleColor.Red;
					}
					catch
					{
					}
					Console.Write(StringDecoder.g2NfwDvZ1m(StringLookup.GGuloY2Ev2(26942)));
					Console.Write(StringLookup.GGuloY2Ev2(228));
					try
					{
						Console.ForegroundColor = foregroundColor;
					}
					catch
					{
					}
					Console.Write(StringDecoder.g2NfwDvZ1m(StringLookup.GGuloY2Ev2(27002)));
					Console.Write(StringLookup.GGuloY2Ev2(228));
					Console.WriteLine(StringDecoder.b8yfZWu8g8());
				}
			}
		}

		public void ResetWarning()
		{
			this.warningShown = false;
		}

		public void EnforceLicense(bool value)
		{
			if (this.warningShown || !TrialStatus.zAqw1l9bsI())
			{
				string text = string.Empty;
				// The message is set only when zAqw1l9bsI is false; if only a shown warning
				// triggered this, the exception text stays empty.
				if (!TrialStatus.zAqw1l9bsI())
				{
					text = StringDecoder.g2NfwDvZ1m(StringLookup.GGuloY2Ev2(27124));
				}
				if (ProductLicense.TerminateProcess)
				{
					UnsafeNativeMethods.TerminateProcess(UnsafeNativeMethods.GetCurrentProcess(), 20U);
					return;
				}
				throw new OperationCanceledException(text);
			}
		}

		public bool IsEnforcementDisabled()
		{
			return false;
		}

		public TrialWatchdog()
		{
			Bootstrapper.KAmpGVkzEanwk();
		}
	}
}
