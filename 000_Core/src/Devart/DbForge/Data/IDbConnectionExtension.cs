using System.Data;

namespace Devart.DbForge.Data
{
	/// <summary>
	/// A provider connection as the studio's connection support hands it around.
	/// </summary>
	public interface IDbConnectionExtension : IDbConnection
	{
	}
}
