namespace Devart.DbForge.DbObjects
{
	/// <summary>The node of a foreign key: it expands into its columns.</summary>
	public class DbForeignKeyNode : DbObjectNode
	{
		public DbForeignKeyNode(IContainerObject nodeObject)
			: base(nodeObject)
		{
			IsAlwaysLeaf = false;
			CanDeleteNode = true;
		}
	}
}
