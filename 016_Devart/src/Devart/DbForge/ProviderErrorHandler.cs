using System;
using System.Data.Common;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>Turns a provider's exceptions into the text shown to the user, and tells expected errors (shown as a message) from faults.</summary>
    public class ProviderErrorHandler
    {
        public ProviderErrorHandler(object databaseProviderModule)
        {
            DatabaseProviderModule = databaseProviderModule;
        }

        public object DatabaseProviderModule { get; }

        public virtual string GetCustomMessage(Exception ex) => ex.Message;

        /// <summary>True for errors the user caused or the server reported: they are shown as a message, not as a fault.</summary>
        public virtual bool IsMessageException(object sender, Exception ex) => ex is MessageException || ex is DbException;
    }
}
