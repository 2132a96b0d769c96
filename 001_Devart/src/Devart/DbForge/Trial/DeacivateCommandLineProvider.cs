/*
 * Runs product deactivation from the command line. Initialize supplies the output sink, DoWork
 * calls the license activator's asynchronous deactivation and reports the outcome, and CancelAsync
 * can cancel a run in progress through the shared token source. The token source exists only while
 * DoWork runs, so calling CancelAsync outside that window does nothing.
 */
using Devart.Shell;
using Devart.Shell.Common.Utils;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Devart.DbForge.Trial
{
	[CommandLineProvider("deactivate")]
	public class DeacivateCommandLineProvider : ICommandLineProvider, ITrialCommandLineProvider
	{
		private CancellationTokenSource cancellationTokenSource;

		private IOutput output;

		private IOutput Output
		{
			get
			{
				return this.output;
			}
			set
			{
				this.output = value;
			}
		}

		public string OperationDescription
		{
			get
			{
				return StringUtils2.Tr(SR.CommnadLineTrialDeactivateOption);
			}
		}

		public void CancelAsync()
		{
			if (this.cancellationTokenSource != null)
			{
				this.cancellationTokenSource.Cancel();
			}
		}

		public int DoWork(ICommandLine commandLine)
		{
			this.Output.WriteMessage(StringUtils2.Tr(SR.CommnadLineTrialDeactivateOption));
			IProductInfo shell = ServiceManager.Shell.ProductInfo;
			ProductLicense.Initialize(shell);
			LicenseActivator instance = ProductLicense.GetInstance();
			this.cancellationTokenSource = new CancellationTokenSource();
			int result;
			try
			{
				instance.Initialize(shell);
				Task<ActivationResult> task = instance.DeactivateAsync(shell, this.cancellationTokenSource.Token);
				// Waits on the UI thread by pumping Windows messages every 10 ms, so messages
				// posted to this thread keep being handled until the task completes.
				while (!task.IsCompleted)
				{
					Application.DoEvents();
					Thread.Sleep(10);
				}
				// If deactivation faulted or was cancelled, reading Result throws, and the
				// exception leaves DoWork after the finally block has cleared the token source.
				ActivationResult result2 = task.Result;
				this.ReportResult(result2);
				// The exit code is 1 whether or not the result carried a message; ReportResult
				// changes only what is written.
				result = 1;
			}
			finally
			{
				this.cancellationTokenSource = null;
			}
			return result;
		}

		public IDictionary<string, string> GetArgumentsDescription()
		{
			return new Dictionary<string, string>
			{

				{
					"of-activate",
					StringUtils2.Tr(SR.CommnadLineTrialDeactivateOptionDescription)
				}
			};
		}

		public IDictionary<string, string> GetOptionsDescription(string argument, CommandLineOutputFormatType formatType)
		{
			return new Dictionary<string, string>();
		}

		public string GetSamples(string argumentName, string optionName, CommandLineOutputFormatType formatType)
		{
			return StringUtils2.Tr(SR.CommandLineTrialDeactivateCommandLinesample);
		}

		public List<ExitCodeInfo> GetExitCodes()
		{
			return new List<ExitCodeInfo>(0);
		}

		public void Initialize(IOutput output)
		{
			this.Output = output;
		}

		public void ValidateCommamdLine(ICommandLine cmd)
		{
		}

		private void ReportResult(ActivationResult result)
		{
			// A non-empty message is taken as the failure text and written as an error; otherwise
			// the localized success message is written.
			if (!string.IsNullOrEmpty(result.Message))
			{
				this.Output.WriteError(result.Message);
				return;
			}
			this.Output.WriteMessage(StringUtils2.Tr(SR.ActivationService_DeactivationSuccessMessage));
		}
	}
}
