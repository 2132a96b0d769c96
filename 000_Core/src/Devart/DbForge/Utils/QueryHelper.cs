using System;
using System.Data;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.Utils
{
    /// <summary>Runs queries and scripts over a connection support's pooled connections.</summary>
    public static class QueryHelper
    {
        /// <summary>Runs the query on the command's connection; the caller disposes the reader.</summary>
        public static IDataReader ExecuteReader(IDbCommandExtension command, string sql, IServerInformation serverInformation)
        {
            command.CommandText = sql;
            return command.ExecuteReader();
        }

        /// <summary>Runs the query on a locked connection (on the database when one is named) and hands each reader to the action.</summary>
        public static void ExecuteReader(IDataConnectionSupport connectionSupport, string sql, Action<IDataReader> action, string database)
        {
            connectionSupport.Open();
            IDbConnectionExtension connection = connectionSupport.LockIDbConnection(database);
            try
            {
                IDbCommandExtension command = connectionSupport.CreateCommand(sql);
                command.Connection = connection;
                using (IDataReader reader = command.ExecuteReader())
                    action(reader);
            }
            finally
            {
                connectionSupport.UnlockIDbConnection(connection, true, false);
            }
        }

        /// <summary>The column schema of the query's result.</summary>
        public static DataTable GetSchemaTable(IDataConnectionSupport connectionSupport, string sql, string database)
        {
            DataTable result = null;
            ExecuteReader(connectionSupport, sql, reader => result = reader.GetSchemaTable(), database);
            return result;
        }

        /// <summary>Runs a script of several statements on a locked connection; in one transaction when asked, rolled back
        /// when a statement fails.</summary>
        public static void ExecuteScript(IDataConnectionSupport connectionSupport, string script, string database, bool inTransaction = false)
        {
            connectionSupport.Open();
            IDbConnectionExtension connection = connectionSupport.LockIDbConnection(database);
            IDbTransaction transaction = inTransaction ? connection.BeginTransaction() : null;
            try
            {
                IDbScript dbScript = connectionSupport.CreateScript(script);
                dbScript.Connection = connection;
                dbScript.Execute();
                transaction?.Commit();
            }
            catch
            {
                transaction?.Rollback();
                throw;
            }
            finally
            {
                connectionSupport.UnlockIDbConnection(connection, true, false);
            }
        }

        /// <summary>Writes a line to the "SqlLog" pane of the Output window (errors as errors).</summary>
        public static void OutputTextToSqlLog(OutputMessageType type, string text, bool activate, IServerInformation serverInformation)
        {
            IOutputService output = ServiceManager.Output;
            if (output == null)
                return;
            if (type == OutputMessageType.Error)
                output.OutputErrorString("SqlLog", text, activate);
            else
                output.OutputString("SqlLog", text, activate);
        }
    }
}
