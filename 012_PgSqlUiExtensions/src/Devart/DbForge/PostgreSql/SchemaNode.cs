/*
 * A schema tree node with its own icon that is never always a leaf, cannot be deleted and shows no
 * summary on double-click.
 */
using System.Runtime.CompilerServices;
using Devart.DbForge.DbObjects;
using Devart.DbForge.PostgreSql;

namespace Devart.DbForge.PostgreSql
{
	public class SchemaNode : DbObjectNode
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SchemaNode(object nodeObject)
			: base(nodeObject)
		{
			iconIndex = 1040;
			base.IsAlwaysLeaf = false;
			CanDeleteNode = false;
			showSummaryOnDoubleClick = false;
		}
	}
}
