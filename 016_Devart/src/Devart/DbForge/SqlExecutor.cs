using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Devart.Common;
using Devart.DbForge.Data;
using Devart.Shell;
using Devart.Shell.Common.AsyncOperation;

namespace Devart.DbForge
{
    /// <summary>
    /// Runs a script statement by statement: the lexer of the provider splits it at semicolons, each statement goes
    /// through the dynamic parameters, runs on one connection and reports its rows or its error (with the line and
    /// position in the script). The run stops at the first error (unless PropertyStopOnError is off) or when cancelled.
    /// </summary>
    public abstract class SqlExecutor : AsyncOperation, ISqlExecutor
    {
        /// <summary>The parameters the user gave last time, kept for the next run.</summary>
        protected IDbCommandExtension paramCommand;

        /// <summary>The command running now.</summary>
        protected IDbCommandExtension command;

        /// <summary>The parameter values of the statement running now.</summary>
        protected IDataParameterCollection executeParameters;

        protected IDataConnectionSupport connectionSupport;

        protected ErrorCategory infoMessageType = ErrorCategory.Error;

        private readonly ArrayList errors = new ArrayList();
        private bool stopOnError = true;
        private bool showErrorMessages;
        private bool succeeded;

        protected SqlExecutor()
        {
            StatementInfo = new StatementInfo();
        }

        public IDataConnectionSupport ConnectionSupport
        {
            get { return connectionSupport; }
            set
            {
                // One command of the provider runs every statement, so its settings hold for the whole run.
                connectionSupport = value;
                command = value?.CreateCommand(string.Empty);
            }
        }

        public IDbConnection Connection { get; set; }

        public string Sql { get; set; }

        public string Moniker { get; set; }

        public IErrorProvider ErrorProvider { get; set; }

        /// <summary>The statement running now; its settings are copied to every statement.</summary>
        public StatementInfo StatementInfo { get; private set; }

        /// <summary>Dynamic parameters in the text are looked for and asked of the user.</summary>
        public bool ParameterCheck { get; set; } = true;

        /// <summary>An error moves the editor's caret to its place.</summary>
        public bool NavigateToError { get; set; }

        public IList Errors => errors;

        protected virtual Guid EditorFactoryId => Guid.Empty;

        public event EventHandler<SqlStatementExecutedEventArgs> StatementExecuted;

        /// <summary>PropertyStopOnError: the run stops at the first failing statement (on by default); ShowErrorMessages: errors are also shown in a message box.</summary>
        public virtual bool IsPropertySupported(string propertyName) => propertyName == "PropertyStopOnError" || propertyName == "ShowErrorMessages";

        public virtual object GetProperty(string propertyName)
        {
            switch (propertyName)
            {
                case "PropertyStopOnError":
                    return stopOnError;
                case "ShowErrorMessages":
                    return showErrorMessages;
                default:
                    return null;
            }
        }

        public virtual void SetProperty(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "PropertyStopOnError":
                    stopOnError = (bool)value;
                    break;
                case "ShowErrorMessages":
                    showErrorMessages = (bool)value;
                    break;
            }
        }

        protected virtual Lexer GetLexer(string text) => new Lexer(text, null, ";", LexerBehavior.None);

        /// <summary>Splits the script at the semicolons the lexer finds outside strings, identifiers and comments.</summary>
        public IList<StatementInfo> SplitStatements(string script)
        {
            var result = new List<StatementInfo>();
            Lexer lexer = GetLexer(script);
            Token first = null;
            int end = 0;
            while (true)
            {
                Token token = lexer.GetNextToken();
                bool stop = lexer.Eof || (token.Type == TokenType.Symbol && token.Text == ";");
                if (stop)
                {
                    if (first != null)
                        result.Add(new StatementInfo
                        {
                            StatementText = script.Substring(first.Position, end - first.Position),
                            StartLine = first.Line,
                            StartColumn = first.Column,
                            StartOffset = first.Position,
                            DistinctDmlStatus = StatementInfo.DistinctDmlStatus
                        });
                    first = null;
                    if (lexer.Eof)
                        break;
                    continue;
                }
                if (token.Type == TokenType.LineTerminator || token.Type == TokenType.Comment)
                    continue;
                if (first == null)
                    first = token;
                end = token.Position + token.Text.Length;
            }
            return result;
        }

        /// <summary>Runs the script here; false when a statement failed or the run was cancelled.</summary>
        public bool Execute(string script)
        {
            Sql = script;
            Start(true);
            if (Error != null)
                throw Error;
            return succeeded;
        }

        protected override void DoWork()
        {
            errors.Clear();
            succeeded = false;
            IDbConnection connection = Connection;
            bool locked = false;
            try
            {
                if (connection == null)
                {
                    connectionSupport.Open();
                    connection = connectionSupport.LockIDbConnection(null);
                    locked = true;
                }
                bool failed = false;
                foreach (StatementInfo statement in SplitStatements(Sql ?? string.Empty))
                {
                    if (CancelRequested)
                        return;
                    StatementInfo = statement;
                    if (!ExecuteStatement(connection, statement))
                    {
                        failed = true;
                        if (stopOnError || CancelRequested)
                            return;
                    }
                }
                succeeded = !failed && !CancelRequested;
            }
            finally
            {
                if (locked)
                    connectionSupport.UnlockIDbConnection(connection, false, false);
            }
        }

        private bool ExecuteStatement(IDbConnection connection, StatementInfo statement)
        {
            command.CommandText = statement.StatementText;
            command.Parameters.Clear();
            command.Connection = connection;
            TuneCommand(command);
            executeParameters = null;
            if (ParameterCheck)
            {
                CreateCommandParameters(command);
                if (command.Parameters.Count > 0)
                {
                    if (!PrepareParameters(connection))
                    {
                        Cancel();
                        return false;
                    }
                }
            }
            command.CommandText = GetQueryToExecute(statement.StatementText);
            DataTable result = null;
            int recordsAffected = -1;
            try
            {
                using (IDataReader reader = command.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount > 0)
                            result = ReadResult(reader);
                    }
                    while (!CancelRequested && reader.NextResult());
                    recordsAffected = reader.RecordsAffected;
                }
            }
            catch (Exception e)
            {
                IList statementErrors = ProcessErrorParsing(statement, e.Message, e);
                errors.AddRange(statementErrors);
                if (showErrorMessages)
                    ServiceManager.Messages.ShowError(null, e.Message);
                StatementExecuted?.Invoke(this, new SqlStatementExecutedEventArgs(statement.StatementText, statement.StartLine, result, recordsAffected, e, statementErrors));
                return false;
            }
            StatementExecuted?.Invoke(this, new SqlStatementExecutedEventArgs(statement.StatementText, statement.StartLine, result, recordsAffected, null, new ArrayList(0)));
            return true;
        }

        private bool PrepareParameters(IDbConnection connection)
        {
            // Values given last time are offered again for parameters of the same name.
            foreach (IDataParameter parameter in command.Parameters)
            {
                int index = paramCommand.Parameters.IndexOf(parameter.ParameterName);
                SetupParameterSettings(parameter, index >= 0 ? (IDataParameter)paramCommand.Parameters[index] : null);
            }
            TuneParameters(command.Parameters);
            var stored = new ArrayList(paramCommand.Parameters);
            bool modified = false;
            if (!EditParameters(command.Parameters, connection, ref modified))
            {
                RestoreParametersValues(stored);
                return false;
            }
            var given = new ArrayList(command.Parameters);
            command.Parameters.Clear();
            paramCommand.Parameters.Clear();
            foreach (object parameter in given)
                paramCommand.Parameters.Add(parameter);
            executeParameters = paramCommand.Parameters;
            return true;
        }

        private DataTable ReadResult(IDataReader reader)
        {
            var table = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = reader.GetName(i);
                string unique = name;
                for (int n = 1; table.Columns.Contains(unique); n++)
                    unique = name + n;
                table.Columns.Add(unique, typeof(object));
            }
            var values = new object[reader.FieldCount];
            while (!CancelRequested && reader.Read())
            {
                reader.GetValues(values);
                table.Rows.Add(values);
            }
            return table;
        }

        protected virtual void TuneCommand(IDbCommandExtension command)
        {
        }

        protected virtual void CreateCommandParameters(IDbCommandExtension command)
        {
        }

        protected virtual bool EditParameters(IDataParameterCollection parameters, IDbConnection connection, ref bool parametersModified) => true;

        protected virtual string GetQueryToExecute(string query) => query;

        protected virtual void RestoreParametersValues(ArrayList storedParameters)
        {
        }

        protected virtual void TuneParameters(IDataParameterCollection parameters)
        {
        }

        protected virtual void SetupParameterSettings(IDataParameter parameter, IDataParameter cacheParameter)
        {
        }

        /// <summary>The Error List entries of an error: by default one, at the start of the statement.</summary>
        protected virtual IList ProcessErrorParsing(StatementInfo statementInfo, string exceptionMessage, Exception e)
        {
            int line = 0, position = 0;
            ErrorLineCorrection(ref line, ref position, statementInfo, false);
            IError error = AddError(infoMessageType, exceptionMessage, Moniker, line, position, ErrorProvider, connectionSupport);
            return error == null ? new ArrayList(0) : new ArrayList { error };
        }

        /// <summary>Turns a line and position within the statement into the line and position within the script.</summary>
        protected void ErrorLineCorrection(ref int lineNumber, ref int position, StatementInfo statementInfo, bool isDbException)
        {
            if (lineNumber == 0)
                position += statementInfo.StartColumn;
            lineNumber += statementInfo.StartLine;
        }

        /// <summary>An entry for the Error List at the line and position (0-based) of the document.</summary>
        protected IError AddError(ErrorCategory category, string message, string moniker, int lineNumber, int position, IErrorProvider errorProvider, IDataConnectionSupport dataConnectionSupport)
        {
            var span = new TextSpan(position, lineNumber, position, lineNumber);
            return errorProvider != null
                ? errorProvider.AddError(category, message, moniker, span)
                : new Devart.Shell.Common.Error(null, category, message, moniker, span);
        }
    }
}
