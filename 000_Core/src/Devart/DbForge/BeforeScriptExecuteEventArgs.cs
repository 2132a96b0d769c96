using System;

namespace Devart.DbForge
{
    /// <summary>
    /// What the SQL document publishes before it runs a script; a handler may cancel the execution.
    /// </summary>
    public class BeforeScriptExecuteEventArgs : EventArgs
    {
        public string Text { get; set; }

        public Guid ProviderId { get; set; }

        /// <summary>The connection category of the document's connection.</summary>
        public Guid CategoryId { get; set; }

        public string Database { get; set; }

        public string Server { get; set; }

        public bool CancelExecution { get; set; }
    }
}
