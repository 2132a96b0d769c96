/*
 * Query executor that, before each batch, moves an already open connection to the batch's database
 * and then runs the base preparation.
 */
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository.PostgreSql;

namespace App.ForeignKeys
{
	internal class DatabaseSwitchingExecutor : Devart.DbForge.DeclarationRepository.QueryExecutor
	{
		public DatabaseSwitchingExecutor(IDataConnectionSupport source, bool forCatalogState, bool useConnectionPool)
			: base(source, forCatalogState, useConnectionPool)
		{
		}

		protected override bool PrepareConnectionForBatch(ExecutionBatchNode batchNode)
		{
			// Without the switch, a batch would run against whichever database the connection used
			// last. With no connection yet, nothing is changed.
			if (connection != null && connection.Database != batchNode.Database)
			{
				connection.ChangeDatabase(batchNode.Database);
			}

			return base.PrepareConnectionForBatch(batchNode);
		}
	}
}
