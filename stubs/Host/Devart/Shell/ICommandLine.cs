// Stand-in for the host IDE framework (Devart.Shell): the parsed command line handed to a verb.
using System.Collections.Generic;

namespace Devart.Shell
{
    public interface ICommandLine
    {
        /// <summary>The verb (first argument, without its leading '/' or '-').</summary>
        string Argument { get; }

        IList<ICommandLineOption> Options { get; }
    }
}
