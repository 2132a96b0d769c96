/*
 * Builds the ordered describe queries to run for the given server information.
 */
using System.Collections.Generic;
using Devart.DbForge;

namespace Devart.DbForge.DbObjectModels.Describe
{
	#region GetQueriesDelagate

	public delegate IList<DescribeObjectsQuery> GetQueriesDelagate(IServerInformation serverInformation);

	#endregion
}
