using System.Data;

namespace Devart.DbForge.Data
{
	/// <summary>
	/// A provider data adapter as the studio's connection support creates it.
	/// </summary>
	public interface IDbDataAdapterExtension : IDbDataAdapter
	{
	}
}
