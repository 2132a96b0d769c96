using Devart.Shell;

namespace Devart.DbForge.Trial.CommandLine
{
    /// <summary>
    /// A licence command-line verb: checks its switches before it runs.
    /// </summary>
    internal interface ITrialCommandLineProvider
    {
        void ValidateCommamdLine(ICommandLine commandLine);
    }
}
