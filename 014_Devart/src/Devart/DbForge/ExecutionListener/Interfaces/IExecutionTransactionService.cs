/*
 * Contract for counting the open transactions on a connection for a given document query.
 */
using System.Data;

namespace Devart.DbForge.ExecutionListener.Interfaces
{
	public interface IExecutionTransactionService
	{
		int GetOpenTransactionCount(IDbConnection connection, string moniker, string documentQuery);
	}
}
