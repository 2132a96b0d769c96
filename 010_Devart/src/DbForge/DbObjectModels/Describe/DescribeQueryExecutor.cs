/*
 * Runs a list of describe queries on a locked connection and hands out one result set at a time.
 * MoveFirst locks the connection, executes all query texts as one batched script and returns the
 * reader. MoveNext steps to the next result set, and Dispose closes the reader and unlocks the
 * connection. Subclasses may change the stepping, as long as each query still yields one reader,
 * in list order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.DbForge;
using Devart.DbForge.Data;

namespace Devart.DbForge.DbObjectModels.Describe
{
	#region DescribeQueryExecutor

	public abstract class DescribeQueryExecutor : IDisposable
	{
		#region Fields

		protected string script;
		protected IDataConnectionSupport connectionSupport;
		protected IDataReader dataReader;
		protected IDbConnection connection;
		protected IDbCommandExtension command;
		protected IList<DescribeObjectsQuery> queries;
		private string database;

		#endregion

		#region .ctor

		public DescribeQueryExecutor(IList<DescribeObjectsQuery> queries, IDataConnectionSupport connectionSupport, string database)
		{
			this.queries = queries;
			this.connectionSupport = connectionSupport;
			this.database = database;
		}

		#endregion

		#region Methods

		protected virtual void InitializeConnection()
		{
			connection = connectionSupport.LockIDbConnection(database);
			System.Text.StringBuilder scriptBuilder = new System.Text.StringBuilder();
			foreach (DescribeObjectsQuery query in queries)
			{
				// The two line breaks after each text keep the queries apart inside the single
				// batch.
				scriptBuilder.Append(query.Text).AppendLine().AppendLine();
			}
			script = scriptBuilder.ToString();
		}

		public virtual IDataReader MoveFirst()
		{
			this.InitializeConnection();

			command = CreateCommand(this.script);
			return dataReader = command.ExecuteReader();
		}

		public virtual IDataReader MoveNext()
		{
			// Returns null when the batch has no more result sets, which ends the caller's loop;
			// MoveFirst must already have set dataReader.
			if (!dataReader.NextResult())
			{
				return null;
			}
			else
			{
				return dataReader;
			}
		}

		protected IDbCommandExtension CreateCommand(string commandText)
		{
			IDbCommandExtension command = this.connectionSupport.CreateCommand(commandText);
			command.Connection = connection;
			return command;
		}

		public virtual void Dispose()
		{
			if (dataReader != null && !dataReader.IsClosed)
			{
				dataReader.Close();
			}

			if (connection != null)
			{
				connectionSupport.UnlockIDbConnection(this.connection, false, false);
			}
		}

		#endregion
	}

	#endregion
}
