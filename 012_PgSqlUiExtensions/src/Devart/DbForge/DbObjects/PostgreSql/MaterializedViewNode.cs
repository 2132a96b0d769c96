/*
 * A view node for materialized views that differs from its base only in its icon index.
 */
using System.Runtime.CompilerServices;
using Devart.DbForge;
using Devart.DbForge.DbObjects;

namespace Devart.DbForge.DbObjects.PostgreSql
{
	public class MaterializedViewNode : DbViewNode
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MaterializedViewNode(IContainerObject nodeObject)
			: base(nodeObject)
		{
			iconIndex = 1020;
		}
	}
}
