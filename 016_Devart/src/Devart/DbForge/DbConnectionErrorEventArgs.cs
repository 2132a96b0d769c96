using System;

namespace Devart.DbForge
{
    /// <summary>An error a connection of a <see cref="DataConnectionSupport"/> met.</summary>
    public class DbConnectionErrorEventArgs : EventArgs
    {
        public DbConnectionErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }
}
