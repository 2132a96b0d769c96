using System;

namespace Devart.DbForge.DbObjects
{
    /// <summary>An error met while describing objects; the handler sets what happens next.</summary>
    public class DbObjectErrorEventArgs : EventArgs
    {
        public DbObjectErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }

        public ErrorAction Action { get; set; }
    }
}
