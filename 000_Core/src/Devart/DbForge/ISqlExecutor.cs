using System;
using System.Collections;
using System.Data;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// Runs the statements of SQL text on a connection, one after another, and reports each. As an asynchronous
    /// operation it runs <see cref="IAsyncSqlOperation.Sql"/> (Start/Cancel of the host's AsyncOperation).
    /// </summary>
    public interface ISqlExecutor : IAsyncSqlOperation, IPropertyProvider
    {
        /// <summary>The connection to run on; when null, one of the connection support's pool is used for the run.</summary>
        IDbConnection Connection { get; set; }

        /// <summary>The Error List entries of the last run.</summary>
        IList Errors { get; }

        /// <summary>Runs the script here; false when a statement failed or the run was cancelled.</summary>
        bool Execute(string script);

        /// <summary>Stops the statement running now (on the server) and the rest of the script.</summary>
        void Cancel();

        event EventHandler<SqlStatementExecutedEventArgs> StatementExecuted;
    }
}
