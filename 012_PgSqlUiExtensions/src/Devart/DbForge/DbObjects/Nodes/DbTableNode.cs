namespace Devart.DbForge.DbObjects
{
	/// <summary>The node of a table: it expands into its columns, constraints, indexes and triggers.</summary>
	public class DbTableNode : DbObjectNode
	{
		public DbTableNode(IContainerObject nodeObject)
			: base(nodeObject)
		{
			IsAlwaysLeaf = false;
			CanDeleteNode = true;
		}
	}
}
