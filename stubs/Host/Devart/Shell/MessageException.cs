// Stand-in for the host IDE framework (Devart.Shell): an error whose message is shown to the user as it is.
using System;

namespace Devart.Shell
{
    public class MessageException : Exception
    {
        public MessageException(string message) : base(message)
        {
        }

        public MessageException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
