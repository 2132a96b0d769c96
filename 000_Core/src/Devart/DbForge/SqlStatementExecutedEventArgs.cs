using System;
using System.Collections;
using System.Data;

namespace Devart.DbForge
{
    /// <summary>The outcome of one statement of a script: its text and place, its rows, the rows it changed, its error.</summary>
    public class SqlStatementExecutedEventArgs : EventArgs
    {
        public SqlStatementExecutedEventArgs(string statementText, int startLine, DataTable result, int recordsAffected, Exception error, IList errors)
        {
            StatementText = statementText;
            StartLine = startLine;
            Result = result;
            RecordsAffected = recordsAffected;
            Error = error;
            Errors = errors;
        }

        public string StatementText { get; }

        /// <summary>The line of the script where the statement starts (0-based).</summary>
        public int StartLine { get; }

        /// <summary>The rows the statement returned (the last result set), or null.</summary>
        public DataTable Result { get; }

        public int RecordsAffected { get; }

        public Exception Error { get; }

        /// <summary>The Error List entries made for the error.</summary>
        public IList Errors { get; }
    }
}
