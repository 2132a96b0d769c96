using System;
using System.Data;

namespace Devart.DbForge
{
    /// <summary>
    /// What the SQL document publishes after each query it has executed.
    /// </summary>
    public class QueryExecutedEventArgs : EventArgs
    {
        /// <summary>The moniker of the document that ran the query.</summary>
        public string Moniker { get; set; }

        public string FileName { get; set; }

        public string QueryText { get; set; }

        public TimeSpan Duration { get; set; }

        public ExecutionStatus Status { get; set; }

        public IDataConnectionSupport ConnectionSupport { get; set; }

        public IDbConnection Connection { get; set; }

        public string Database { get; set; }
    }
}
