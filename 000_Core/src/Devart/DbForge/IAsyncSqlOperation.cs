using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>A run of SQL text on a connection that may go on a worker thread.</summary>
    public interface IAsyncSqlOperation
    {
        IDataConnectionSupport ConnectionSupport { get; set; }

        /// <summary>The SQL text to run.</summary>
        string Sql { get; set; }

        /// <summary>The document the text comes from (for the Error List).</summary>
        string Moniker { get; set; }

        IErrorProvider ErrorProvider { get; set; }

        bool IsDone { get; }

        /// <summary>Raised when a run has ended.</summary>
        event System.EventHandler Completed;
    }
}
