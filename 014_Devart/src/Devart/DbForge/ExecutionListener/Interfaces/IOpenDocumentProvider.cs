using System;
using System.Threading.Tasks;

namespace Devart.DbForge.ExecutionListener.Interfaces
{
	/// <summary>
	/// Reopens a closed SQL document from its file on a connection and database (used by the IDE add-in hosts).
	/// </summary>
	public interface IOpenDocumentProvider
	{
		Task OpenDocumentFromFileAsync(string fileName, string connectionString, Guid providerId, string database);
	}
}
