using System.Data;

namespace Devart.DbForge.Data
{
	/// <summary>
	/// A provider data table that fills and updates itself through its select command.
	/// </summary>
	public interface IDbDataTable
	{
		/// <summary>The command the table reads its rows with; its connection is set for each update.</summary>
		IDbCommand SelectCommand { get; }
	}
}
