/*
 * Gives the PostgreSQL describer an executor that runs each describe query as its own execution of
 * one shared command. It returns a fresh reader per query, in list order, instead of stepping
 * through one batched script.
 */
using System.Collections.Generic;
using Devart.DbForge.DbObjectModels.Describe;

namespace Devart.DbForge.DbObjectModels.PostgreSql.Describe
{
	#region PgSqlServerObjectsMapper

	public abstract class PgSqlServerObjectsMapper : ServerObjectsDescriber
	{
		#region Override Methods

		protected override DescribeQueryExecutor CreateExecutor(IList<DescribeObjectsQuery> queries, IDataConnectionSupport connectionSupport)
		{
			// Locks the connection for DatabaseName, which is the registered Database root's name
			// if there is one, otherwise the name from Load.
			return new PgSqlDescribeQueryExecutor(queries, connectionSupport, DatabaseName);
		}

		#endregion
	}

	#endregion

	#region PgSqlDescribeQueryExecutor

	public class PgSqlDescribeQueryExecutor : DescribeQueryExecutor
	{
		#region Fields

		private IEnumerator<DescribeObjectsQuery> queryEnumerator;

		#endregion

		#region .ctor

		public PgSqlDescribeQueryExecutor(IList<DescribeObjectsQuery> queries, IDataConnectionSupport connectionSupport, string database)
			: base(queries, connectionSupport, database)
		{
			this.queryEnumerator = 	queries.GetEnumerator();
		}

		#endregion

		#region Override Methods

		public override System.Data.IDataReader MoveFirst()
		{
			base.InitializeConnection();

			// The command starts with empty text; MoveNext sets each query's text before executing
			// it.
			command = CreateCommand(string.Empty);
			return MoveNext();
		}

		public override System.Data.IDataReader MoveNext()
		{
			// The previous query's reader is closed before the command runs again.
			if (dataReader != null)
			{
				dataReader.Close();
			}

			// Returns null after the last query, which ends the describe loop.
			if (queryEnumerator.MoveNext())
			{
				command.CommandText = queryEnumerator.Current.Text;
				return dataReader = command.ExecuteReader();
			}
			else
			{
				return null;
			}
		}

		#endregion
	}

	#endregion
}
