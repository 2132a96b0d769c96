// Stand-in for the host IDE framework (Devart.Shell): a wrong command line; the host prints it and exits with 10.
using System;

namespace Devart.Shell
{
    public class CommandLineUsageException : Exception
    {
        public CommandLineUsageException(string message)
            : base(message)
        {
        }
    }
}
