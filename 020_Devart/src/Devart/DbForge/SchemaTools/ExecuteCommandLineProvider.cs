using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Devart.Shell;
using Devart.Shell.Core.CommandLine;

namespace Devart.DbForge.SchemaTools
{
	/// <summary>
	/// The "execute" verb: runs a SQL file on a connection string (and database) headless, through the provider's
	/// Restore; failing statements are reported and skipped.
	/// </summary>
	public abstract class ExecuteCommandLineProvider : ICommandLineProvider
	{
		private readonly Guid provider;
		private IOutput output;

		protected ExecuteCommandLineProvider(Guid provider)
		{
			this.provider = provider;
		}

		public string OperationDescription => "Executes a SQL script file.";

		public void Initialize(IOutput output)
		{
			this.output = output;
		}

		public int DoWork(ICommandLine commandLine)
		{
			string Option(string name) => commandLine.Options.FirstOrDefault(o => string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase))?.Value;
			string connectionString = Option(ExecuteCommandLineParameters.Connection);
			string fileName = Option(ExecuteCommandLineParameters.InputFile);
			if (string.IsNullOrEmpty(connectionString) || string.IsNullOrEmpty(fileName))
				throw new CommandLineUsageException("The options /connection and /inputfile are required.");
			IDataConnection connection = ServiceManager.GetService<IDataConnectionService>().CreateConnection(provider, connectionString, null, false, false);
			Restore restore = ServiceManager.GetContainer(provider).Resolve<Restore>();
			restore.ConnectionSupport = connection.ConnectionSupport;
			restore.FileName = fileName;
			restore.DatabaseName = Option(ExecuteCommandLineParameters.Database);
			string encoding = Option(ExecuteCommandLineParameters.Encoding);
			restore.FileEncoding = string.IsNullOrEmpty(encoding) ? null : Encoding.GetEncoding(int.Parse(encoding));
			restore.IgnoreAll = true;
			restore.ProgressChanged += (sender, e) => output?.WriteMessage((string)e.UserState);
			if (restore.Execute())
			{
				output?.WriteSuccess("The script was executed successfully.");
				return 0;
			}
			foreach (string error in restore.Errors)
				output?.WriteError(error);
			return 1;
		}

		public void CancelAsync()
		{
		}

		public IDictionary<string, string> GetArgumentsDescription() => new Dictionary<string, string> { { "execute", OperationDescription } };

		public IDictionary<string, string> GetOptionsDescription(string argument, CommandLineOutputFormatType formatType) => new Dictionary<string, string>
		{
			{ ExecuteCommandLineParameters.Connection, "The connection string." },
			{ ExecuteCommandLineParameters.Database, "The database to execute the script on." },
			{ ExecuteCommandLineParameters.InputFile, "The SQL file." },
			{ ExecuteCommandLineParameters.Encoding, "The code page of the file." }
		};

		public string GetSamples(string argumentName, string optionName, CommandLineOutputFormatType formatType) => string.Empty;

		public List<ExitCodeInfo> GetExitCodes() => new List<ExitCodeInfo> { new ExitCodeInfo(0, "Success."), new ExitCodeInfo(1, "The script had errors.") };
	}
}
