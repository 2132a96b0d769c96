using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>A SQL document: SQL text run on a connection and database.</summary>
    public interface ISqlDocument : IDocument
    {
        IDataConnectionSupport ConnectionSupport { get; set; }

        string DatabaseName { get; set; }

        /// <summary>The SQL text of the document.</summary>
        string Sql { get; set; }

        /// <summary>The operation that runs the document's text.</summary>
        IAsyncSqlOperation AsyncSqlOperation { get; }
    }
}
