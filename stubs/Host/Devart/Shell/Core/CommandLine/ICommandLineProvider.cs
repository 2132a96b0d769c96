// Stand-in for the host IDE framework (Devart.Shell): a command-line verb of the program ([CommandLineProvider]).
using System.Collections.Generic;

namespace Devart.Shell.Core.CommandLine
{
    public interface ICommandLineProvider
    {
        string OperationDescription { get; }

        void Initialize(IOutput output);

        /// <summary>Runs the verb; returns the process exit code.</summary>
        int DoWork(ICommandLine commandLine);

        void CancelAsync();

        IDictionary<string, string> GetArgumentsDescription();

        IDictionary<string, string> GetOptionsDescription(string argument, CommandLineOutputFormatType formatType);

        string GetSamples(string argumentName, string optionName, CommandLineOutputFormatType formatType);

        List<ExitCodeInfo> GetExitCodes();
    }
}
