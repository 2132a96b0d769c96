/*
 * Loads database object models by running a server-specific list of describe queries and passing
 * each result row to that query's read callback. Load takes the connection and the database name
 * from the options, creates a fresh DescribeData and runs DoDescribe. DoDescribe opens the
 * connection if needed, walks the executor's result sets in step with the query list, reports
 * progress and checks for Cancel between rows. Database errors are gathered and thrown together as
 * one DbReaderException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Devart.DbForge;
using Devart.DbForge.Repository;
using Devart.Shell;
using Devart.Shell.Common;
using System.Globalization;

namespace Devart.DbForge.DbObjectModels.Describe
{
	#region ServerObjectsDescriber

	public abstract class ServerObjectsDescriber : IObjectMapper
	{
		#region .ctor

		protected ServerObjectsDescriber()
		{
		}

		#endregion

		#region Fields

		protected DescribeData describeData;
		private IDataConnectionSupport connectionSupport;
		private string databaseName;
		/// <summary>
		/// Set by Cancel; cleared when CheckCancelledOperation sees it or when DoDescribe finishes.
		/// </summary>
		private bool cancelled;
		private bool closingConnection;

		#endregion

		#region Abstract Methods

		protected abstract DescribeQueryExecutor CreateExecutor(IList<DescribeObjectsQuery> queries, IDataConnectionSupport connectionSupport);
		protected abstract IList<DescribeObjectsQuery> GetQueries(IServerInformation serverInformation);

		#endregion

		#region IStoreObjectsMapper Members

		/// <summary>
		/// Specifies that the reading process can be divided into several asynchronous parts.
		/// </summary>
		public bool IsAsync
		{
			get { return false; }
		}

		public IList<IDbObjectModel> Load(IPropertiesCache cache, RepositoryOptions options, IProgress progress = null)
		{
			ServerObjectSourceConnection objSrcConnection = options.Connection as ServerObjectSourceConnection;

			this.connectionSupport = objSrcConnection.ConnectionSupport;
			this.databaseName = objSrcConnection.DatabaseName;

			describeData = new DescribeData(new GetQueriesDelagate(GetQueries));
			try
			{
				DoDescribe(null);
				// The return value is taken before the finally block runs, so the caller keeps the
				// list even though Clear then nulls the Objects property.
				return describeData.Objects;
			}
			catch (ExecutionCancelledException)
			{
				//operation cancelled.
			}
			finally
			{
				describeData.Clear();
				describeData = null;
			}

			// Reached only after an ExecutionCancelledException, so a run cut off by a closed
			// connection yields an empty list instead of partial results.
			return new List<IDbObjectModel>();
		}

		public IList<IDbObjectModel> LoadUp(IList<ModelLoadUpInfo> loadUpList, IPropertiesCache cache, RepositoryOptions options, IProgress progress = null)
		{
			throw new NotImplementedException();
		}

		public void Save(IList<IDbObjectModel> originalObjects, IList<IDbObjectModel> modifiedObjects = null)
		{
			throw new NotImplementedException();
		}

		protected string DatabaseName
		{
			get
			{
				IDbObjectModel root = null;
				if (describeData == null
					|| (root = describeData.GetRootObject(DbObjectType.Database)) == null)
				{
					// Uses the name from Load until a reader registers a Database root; from then
					// on the root's name is used.
					return databaseName;
				}
				else
				{
					return root.Name;
				}
			}
		}

		public bool NeedCancelOnConnectionClosing
		{
			get { return !closingConnection; }
		}

		public event DescribeProgressEventHandler Progress;

		/// <summary>
		/// Cancels connecting/loading.
		/// </summary>
		public bool Cancel()
		{
			// Only sets a flag; the running DoDescribe throws at its next check, between rows or
			// between result sets. It always returns true.
			return cancelled = true;
		}

		#endregion

		#region INewStoreObjectsMapper methods

		public IList<IDbObjectModel> Load(IPropertiesCache cache, RepositoryOptions options)
		{
			throw new NotImplementedException();
		}

		public IList<IDbObjectModel> LoadUp(IList<ModelLoadUpInfo> loadUpList, IPropertiesCache cache, RepositoryOptions options)
		{
			throw new NotImplementedException();
		}

		#endregion

		#region Other methods

		protected virtual IServerInformation ServerInformation
		{
			get { return this.connectionSupport.ServerInformation; }
		}

		protected virtual void DoDescribe(IAsyncOperation asyncOperation)
		{
			if (describeData == null)
			{
				throw new ArgumentNullException("Describe data can't be null");
			}

			System.Text.StringBuilder errorMessage = new System.Text.StringBuilder(1024);
			int queryIndex = 0;
			DescribeQueryExecutor executor = null;

			bool openConnectionRequired = !connectionSupport.IsOpen;

			try
			{
				if (openConnectionRequired)
				{
					if (asyncOperation != null) connectionSupport.OpenFromAsyncOperation(asyncOperation);
					else connectionSupport.Open();
				}

				IList<DescribeObjectsQuery> queries = describeData.GetQueriesMethod(this.ServerInformation);

				// When there are no queries nothing runs, but the finally block still ends the
				// progress report and closes a connection opened here.
				if (queries == null || queries.Count == 0)
				{
					return;
				}

				executor = this.CreateExecutor(queries, connectionSupport);

				OnProgressChanged(true, queries[queryIndex].Description, queryIndex, queries.Count);
				CheckCancelledOperation();

				IDataReader reader = executor.MoveFirst();
				do
				{
					// The result set at position queryIndex is read with the query at the same
					// position, so the executor must yield exactly one result set per query, in
					// list order.
					DescribeObjectsQuery query = queries[queryIndex];
					CheckCancelledOperation();

					PreExecQuery(queryIndex);

					try
					{
						while (reader.Read())
						{
							CheckCancelledOperation();
							query.ReadMetaDataMethod(reader, ServerInformation);
						}
					}
					catch (DbException ex)
					{
						// A database error inside one result set is recorded and the loop moves on
						// to the next result set; all recorded errors are thrown together at the
						// end.
						PrepareReaderException(errorMessage, ex, queryIndex);
					}

					catch (Exception)
					{
						// If the connection is no longer open, the failure becomes an
						// ExecutionCancelledException, which Load treats as a cancelled run.
						CheckClosedConnection();
						throw;
					}

					queryIndex++;

					if (queryIndex < queries.Count)
					{
						OnProgressChanged(true, queries[queryIndex].Description, queryIndex, queries.Count);
					}

					CheckCancelledOperation();
				}
				while ((reader = executor.MoveNext()) != null);
			}
			catch (DbException ex)
			{
				// Errors from starting or advancing the executor end the loop. The finally block
				// then throws the collected text as a DbReaderException, which takes the place of
				// this return.
				PrepareReaderException(errorMessage, ex, queryIndex);
				return;
			}
			catch (Exception)
			{
				CheckClosedConnection();
				throw;
			}
			finally
			{
				OnProgressChanged(false);

				if (executor != null)
				{
					executor.Dispose();
				}

				if (openConnectionRequired && connectionSupport.DataConnection == null && connectionSupport.IsOpen)
				{
					// Makes NeedCancelOnConnectionClosing report false while this class closes its
					// own connection; the flag is reset even if Close throws.
					this.closingConnection = true;
					try
					{
						connectionSupport.Close();
					}
					finally
					{
						this.closingConnection = false;
					}
				}

				CheckReaderException(errorMessage);
				cancelled = false;
			}
		}

		protected T GetValue<T>(IDataReader reader, string columnName, T defaultValue)
		{
			int index = reader.GetOrdinal(columnName);
			if (reader.IsDBNull(index))
			{
				return defaultValue;
			}

			// A DBNull value returns defaultValue. Other values are converted with the invariant
			// culture, so the text "1.5" read as double gives 1.5 whatever the thread's culture.
			return (T)Convert.ChangeType(reader.GetValue(index), typeof(T), CultureInfo.InvariantCulture);
		}

		protected void OnProgressChanged(bool inProgress)
		{
			OnProgressChanged(inProgress, null, 0, 0);
		}

		protected void OnProgressChanged(bool inProgress, string label, int amountCompleted, int total)
		{
			if (Progress != null)
				Progress(inProgress, label, amountCompleted, total);
		}

		protected virtual void PreExecQuery(int queryIndex)
		{
		}

		private void CheckCancelledOperation()
		{
			if (cancelled)
			{
				cancelled = false;
				// The flag is cleared before the throw so that the next run does not start out
				// cancelled. This is OperationCanceledException, which Load does not catch unless
				// the connection has meanwhile closed.
				throw new OperationCanceledException();
			}
		}

		private void CheckClosedConnection()
		{
			if (!connectionSupport.IsOpen)
			{
				throw new ExecutionCancelledException();
			}
		}

		private void CheckReaderException(System.Text.StringBuilder errorMessage)
		{
			if (errorMessage != null && errorMessage.Length > 0)
			{
				throw new DbReaderException(errorMessage.ToString(), null);
			}
		}

		/// <summary>
		/// Override for specific server exeption.
		/// </summary>
		/// <param name="errorMessage">new error text</param>
		/// <param name="ex">original exception</param>
		/// <param name="queryIndex">index of the query as in "queries" collection</param>
		protected virtual void PrepareReaderException(System.Text.StringBuilder errorMessage, DbException ex, int queryIndex)
		{
			errorMessage.AppendLine(ex.Message);
		}

		#endregion
	}

	#endregion
}
