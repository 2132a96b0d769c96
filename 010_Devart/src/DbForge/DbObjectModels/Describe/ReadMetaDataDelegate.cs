/*
 * Called once for each row of its query's result set during a describe run.
 */
using System.Data;

using Devart.DbForge;

namespace Devart.DbForge.DbObjectModels.Describe
{
	#region ReadMetaDataDelegate

	public delegate void ReadMetaDataDelegate(IDataReader reader, IServerInformation serverInformation);

	#endregion
}
