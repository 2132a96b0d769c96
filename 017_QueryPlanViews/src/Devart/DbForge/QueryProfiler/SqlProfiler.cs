using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Devart.DbForge.Data;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// Base of the profilers: takes the statement and parameters of a run, runs the provider's
	/// profiling over a command of the open connection and returns the run's history element.
	/// A provider that reports an error and cancels (OperationCanceledException) gives no run.
	/// </summary>
	public abstract class SqlProfiler : IQueryProfiler
	{
		protected string queryText;
		private IQueryProfilingParameters parameters;
		private IDbConnection connection;
		private DateTime startTime;

		protected SqlProfiler()
		{
		}

		public IQueryProfilingParameters Parameters => this.parameters;

		public event EventHandler<ProfilerErrorEventArgs> ErrorReported;

		private sealed class SqlStatement : ISqlStatement
		{
			public SqlStatement(string text)
			{
				this.Text = text;
			}

			public string Text { get; }
		}

		public IQueryProfilerElement Profile(IDbConnection connection, string queryText, IQueryProfilingParameters parameters)
		{
			if (connection == null)
			{
				throw new ArgumentNullException(nameof(connection));
			}
			this.parameters = this.UpdateParameters(parameters);
			this.queryText = queryText;
			if (!this.CheckStatementForProfiling(new SqlStatement(queryText)))
			{
				return null;
			}
			this.connection = connection;
			this.startTime = DateTime.Now;
			try
			{
				return this.GetProfilerInfo();
			}
			catch (OperationCanceledException)
			{
				return null;
			}
			finally
			{
				this.connection = null;
			}
		}

		public abstract IEnumerable<IQueryProfilerElement> ReadPlan(string fileName);

		protected virtual bool CheckStatementForProfiling(ISqlStatement statement)
		{
			return !string.IsNullOrWhiteSpace(statement.Text);
		}

		/// <summary>Runs the profiling of the current statement and returns its run.</summary>
		protected abstract ProfilerHistoryElement GetProfilerInfo();

		/// <summary>The parameters the run uses, made from the ones the document passes.</summary>
		protected virtual IQueryProfilingParameters UpdateParameters(IQueryProfilingParameters parameters)
		{
			return parameters;
		}

		/// <summary>Runs the function over a new command of the profiled connection.</summary>
		protected T GetProfilerResults<T>(Func<CancelableCommand, IDbScript, T> getResults)
		{
			using (var command = new CancelableCommand(this.connection.CreateCommand()))
			{
				return getResults(command, null);
			}
		}

		/// <summary>The properties of the run: statement, database and start time.</summary>
		protected DataTable GetPropertiesTable()
		{
			var table = new DataTable("Properties");
			table.Columns.Add("Name");
			table.Columns.Add("Value");
			table.Rows.Add("Query", this.queryText);
			table.Rows.Add("Database", this.connection?.Database);
			table.Rows.Add("Start time", this.startTime.ToString(CultureInfo.CurrentCulture));
			return table;
		}

		protected void ReportError(string message)
		{
			this.ErrorReported?.Invoke(this, new ProfilerErrorEventArgs(message));
		}
	}
}
