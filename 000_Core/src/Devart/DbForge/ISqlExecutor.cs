using System;
using System.Collections;
using System.Data;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>Runs the statements of a SQL script on a connection, one after another, and reports each.</summary>
    public interface ISqlExecutor : IPropertyProvider
    {
        IDataConnectionSupport ConnectionSupport { get; set; }

        /// <summary>The connection to run on; when null, one of the connection support's pool is used for the run.</summary>
        IDbConnection Connection { get; set; }

        /// <summary>The document the script comes from (for the Error List).</summary>
        string Moniker { get; set; }

        IErrorProvider ErrorProvider { get; set; }

        bool Executing { get; }

        /// <summary>The Error List entries of the last run.</summary>
        IList Errors { get; }

        /// <summary>Runs the script; false when a statement failed or the run was cancelled.</summary>
        bool Execute(string script);

        /// <summary>Stops the statement running now (on the server) and the rest of the script.</summary>
        void Cancel();

        event EventHandler<SqlStatementExecutedEventArgs> StatementExecuted;
    }
}
