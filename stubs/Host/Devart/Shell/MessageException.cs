// Stand-in for the host IDE framework (Devart.Shell): an error whose message is shown to the user as it is.
using System;

namespace Devart.Shell
{
    public class MessageException : Exception
    {
        public MessageException(string message) : base(message)
        {
        }

        /// <summary>A message for the user; isWarning shows it as a warning rather than an error.</summary>
        public MessageException(string message, bool isWarning) : base(message)
        {
            IsWarning = isWarning;
        }

        public bool IsWarning { get; }

        public MessageException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
