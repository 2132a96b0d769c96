/*
 * Activates a product license from the command line. ValidateCommamdLine reads the activation key
 * option, or throws a usage exception if the option is absent. DoWork then applies licensing to
 * the shell's product info, starts an asynchronous activation and pumps Windows messages until it
 * finishes. ShowActivationResult reports either the error or the license owner. Initialize must
 * run before DoWork so that Output is set, and CancelAsync has an effect only while DoWork holds a
 * token source.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Trial
{
	[CommandLineProvider("activate")]
	public class AcivateCommandLineProvider : ICommandLineProvider, ITrialCommandLineProvider
	{
		public string OperationDescription { get { return TrialRes.ActivateCommand_OperationDescription; } }

		private string ActivationKey { get; set; }
		private CancellationTokenSource Cancellation { get; set; }
		private IOutput Output { get; set; }

		public void CancelAsync()
		{
			// Cancellation is null outside DoWork, so cancelling at any other time does nothing.
			Cancellation?.Cancel();
		}

		public void Initialize(IOutput output)
		{
			Output = output;
		}

		public int DoWork(ICommandLine commandLine)
		{
			// Must come first: it sets ActivationKey, which the activation call below reads.
			ValidateCommamdLine(commandLine);

			Output.WriteMessage(TrialRes.ActivateCommand_OperationDescription);
			var productInfo = Shell.ServiceManager.Shell.ProductInfo;
			ProductLicense.ApplicationLicensing(productInfo);
			LicenseActivator licenseService = ProductLicense.GetLicenseService();

			Cancellation = new CancellationTokenSource();
			try
			{
				Task<ActivationResult> task = licenseService.ActivateAsync(productInfo, ActivationKey, Cancellation.Token, true);
				// Waits on the calling thread while pumping messages with DoEvents, so UI work the
				// activation depends on can still run; the 10 ms sleep keeps the loop from
				// spinning the CPU.
				while (!task.IsCompleted)
				{
					Application.DoEvents();
					Thread.Sleep(10);
				}

				// The task has completed here, so Result does not block; a faulted task rethrows
				// its exception wrapped in an AggregateException.
				ActivationResult result = task.Result;
				ShowActivationResult(result);
			}
			finally
			{
				// Clearing the source in finally means later CancelAsync calls are no-ops, even if
				// activation threw.
				Cancellation = null;
			}

			return 1;
		}

		public IDictionary<string, string> GetArgumentsDescription()
		{
			return new Dictionary<string, string>() { { LicenseCommandLineArgument.ActivationKey, TrialRes.ActivateCommand_ActivationKeyDescription } };
		}

		public IDictionary<string, string> GetOptionsDescription(string argument, CommandLineOutputFormatType formatType)
		{
			var res = new Dictionary<string, string>();
			res.Add(LicenseCommandLineArgument.ActivationKey,
				TrialRes.ActivateCommand_ActivationKeyDescription);
			return res;
		}

		public string GetSamples(string argumentName, string optionName, CommandLineOutputFormatType formatType)
		{
			return TrialRes.ActivateCommand_Samples;
		}

		public List<ExitCodeInfo> GetExitCodes()
		{
			return new List<ExitCodeInfo>();
		}

		public void ValidateCommamdLine(ICommandLine commandLine)
		{
			// Only the first option with a matching name is used; any later duplicates are
			// ignored. ActivationKey is assigned before the null check, so it is null when the
			// exception is thrown.
			ICommandLineOption option = commandLine.Options.Where(o => o.Name == LicenseCommandLineArgument.ActivationKey).FirstOrDefault();
			ActivationKey = option?.Value;

			if (option == null)
				throw new CommandLineUsageException(string.Format(System.Globalization.CultureInfo.CurrentCulture, ErrorsRes.CmdLineInvalidSwitch, LicenseCommandLineArgument.ActivationKey));
		}

		private void ShowActivationResult(ActivationResult result)
		{
			// Success is judged from the global LicenseInformation state rather than from result,
			// which only supplies an optional extra error message.
			if (!LicenseInformation.Licensed || LicenseInformation.HasActivationError())
			{
				Output.WriteError(TrialRes.ErrorControl_lbErrorTitle_Text);
				Output.WriteError(TrialRes.Activation_DescriptionError);
				if (!string.IsNullOrEmpty(result.Message))
					Output.WriteError(result.Message);
				return;
			}

			ILicenseOwner lOwner = LicenseInformation.GetLicenseOwnerInfoObject();
			Output.WriteMessage(TrialRes.LicenseInformation_lbInfoLine1_Text);
			// The owner name is the first name, a space and the last name, formatted with
			// invariant culture together with the email.
			Output.WriteMessage(string.Format(System.Globalization.CultureInfo.InvariantCulture, TrialRes.LicenseInformation_lbOwner_Text, lOwner.FirstName + " " + lOwner.LastName, lOwner.Email));
		}
	}
}
