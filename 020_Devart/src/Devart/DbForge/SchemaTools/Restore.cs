using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using Devart.Common;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.SchemaTools
{
	/// <summary>
	/// Runs a SQL script file on a database. The statements between database statements (CREATE/ALTER/DROP
	/// DATABASE, which cannot run in a transaction) go to the provider's script in one transaction; when that
	/// fails, it is rolled back and its statements run one by one through the SQL executor, so that only the
	/// failing ones are left out (or the run stops at the first, without IgnoreAll).
	/// </summary>
	public abstract class Restore
	{
		private readonly List<string> errors = new List<string>();
		private int executed;
		private int total;

		public IDataConnectionSupport ConnectionSupport { get; set; }

		public string FileName { get; set; }

		public Encoding FileEncoding { get; set; }

		/// <summary>The database to run on; empty runs on the connection's own database.</summary>
		public string DatabaseName { get; set; }

		public bool CreateDbIfNotExists { get; set; }

		/// <summary>Failing statements are reported and skipped instead of stopping the run.</summary>
		public bool IgnoreAll { get; set; }

		/// <summary>The errors of the run, one text each.</summary>
		public IList<string> Errors => errors;

		/// <summary>Progress in percent of the statements, with a message (the statement run or an error).</summary>
		public event ProgressChangedEventHandler ProgressChanged;

		protected virtual bool IsDatabaseSynonym(string lexem) => false;

		protected virtual Lexer GetLexer(string text) => new Lexer(text, null, ";", LexerBehavior.None);

		protected virtual IDbScript CreateScript(IDbConnectionExtension connection)
		{
			IDbScript script = ConnectionSupport.CreateScript(string.Empty);
			script.Connection = connection;
			return script;
		}

		protected virtual ISqlExecutor CreateSqlExecutor(IDbConnectionExtension connection)
		{
			ISqlExecutor executor = ConnectionSupport.Container.Resolve<ISqlExecutor>();
			executor.ConnectionSupport = ConnectionSupport;
			executor.Connection = connection;
			return executor;
		}

		/// <summary>Runs the file; false when a statement failed or the run stopped.</summary>
		public bool Execute()
		{
			errors.Clear();
			string text = File.ReadAllText(FileName, FileEncoding ?? Encoding.UTF8);
			List<Statement> statements = SplitStatements(text);
			total = statements.Count;
			executed = 0;
			IDbConnectionExtension connection = ConnectionSupport.CreateIDbConnection();
			try
			{
				connection.Open();
				ISqlExecutor executor = CreateSqlExecutor(connection);
				executor.SetProperty("PropertyStopOnError", true);
				if (!string.IsNullOrEmpty(DatabaseName))
				{
					if (CreateDbIfNotExists && !DatabaseExists(connection) && !Run(executor, "CREATE DATABASE " + QuoteName(DatabaseName)))
						return false;
					connection.ChangeDatabase(DatabaseName);
				}
				int start = 0;
				for (int i = 0; i <= statements.Count; i++)
				{
					if (i < statements.Count && !statements[i].IsDatabaseStatement)
						continue;
					if (i > start && !RunChunk(connection, executor, statements, start, i))
						return false;
					if (i < statements.Count && !RunStatement(executor, statements[i]))
						return false;
					start = i + 1;
				}
				return errors.Count == 0;
			}
			finally
			{
				connection.Close();
			}
		}

		private bool RunChunk(IDbConnectionExtension connection, ISqlExecutor executor, List<Statement> statements, int start, int end)
		{
			var chunk = new StringBuilder();
			for (int i = start; i < end; i++)
				chunk.Append(statements[i].Text).Append(";\n");
			IDbScript script = CreateScript(connection);
			script.ScriptText = chunk.ToString();
			IDbTransaction transaction = connection.BeginTransaction();
			try
			{
				script.Execute();
				transaction.Commit();
				executed += end - start;
				OnProgress(statements[end - 1].Text);
				return true;
			}
			catch (Exception)
			{
				if (connection.State != ConnectionState.Open)
					throw;
				transaction.Rollback();
			}
			for (int i = start; i < end; i++)
				if (!RunStatement(executor, statements[i]))
					return false;
			return true;
		}

		private bool RunStatement(ISqlExecutor executor, Statement statement)
		{
			bool result = Run(executor, statement.Text, statement.Line);
			executed++;
			OnProgress(statement.Text);
			return result || IgnoreAll;
		}

		private bool Run(ISqlExecutor executor, string sql, int line = 0)
		{
			Exception error = null;
			EventHandler<SqlStatementExecutedEventArgs> handler = (sender, e) => error = e.Error ?? error;
			executor.StatementExecuted += handler;
			try
			{
				if (executor.Execute(sql))
					return true;
			}
			finally
			{
				executor.StatementExecuted -= handler;
			}
			string message = line > 0
				? string.Format("Line {0}: {1}", line, error?.Message)
				: error?.Message ?? sql;
			errors.Add(message);
			ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(Percent, message));
			return false;
		}

		private bool DatabaseExists(IDbConnectionExtension connection)
		{
			using (IDbCommand command = connection.CreateCommand())
			{
				command.CommandText = "SELECT count(*) FROM pg_database WHERE datname = :name";
				IDbDataParameter parameter = command.CreateParameter();
				parameter.ParameterName = "name";
				parameter.Value = DatabaseName;
				command.Parameters.Add(parameter);
				return Convert.ToInt64(command.ExecuteScalar()) > 0;
			}
		}

		private string QuoteName(string name)
		{
			ISchemaObjectNameConverter converter = ConnectionSupport.Container.Resolve<ISchemaObjectNameConverter>();
			return converter.Build(SchemaObjectNameFormat.FullName, name);
		}

		private int Percent => total == 0 ? 100 : Math.Min(100, executed * 100 / total);

		private void OnProgress(string statement)
		{
			ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(Percent, statement));
		}

		/// <summary>The statements of the text (at the semicolons the lexer finds), marking CREATE/ALTER/DROP of a database.</summary>
		private List<Statement> SplitStatements(string text)
		{
			var result = new List<Statement>();
			Lexer lexer = GetLexer(text);
			Token first = null;
			var words = new List<string>();
			int end = 0;
			while (true)
			{
				Token token = lexer.GetNextToken();
				if (lexer.Eof || (token.Type == TokenType.Symbol && token.Text == ";"))
				{
					if (first != null)
						result.Add(new Statement
						{
							Text = text.Substring(first.Position, end - first.Position),
							Line = first.Line + 1,
							IsDatabaseStatement = words.Count == 2 && IsDatabaseSynonym(words[1])
								&& (StringComparer.OrdinalIgnoreCase.Equals(words[0], "CREATE") || StringComparer.OrdinalIgnoreCase.Equals(words[0], "ALTER") || StringComparer.OrdinalIgnoreCase.Equals(words[0], "DROP"))
						});
					first = null;
					words.Clear();
					if (lexer.Eof)
						break;
					continue;
				}
				if (token.Type == TokenType.LineTerminator || token.Type == TokenType.Comment)
					continue;
				if (first == null)
					first = token;
				if (words.Count < 2)
					words.Add(token.Text);
				end = token.Position + token.Text.Length;
			}
			return result;
		}

		private sealed class Statement
		{
			public string Text;
			public int Line;
			public bool IsDatabaseStatement;
		}
	}
}
