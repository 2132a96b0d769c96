namespace Devart.DbForge.DbObjects
{
	/// <summary>The node of a primary or unique key: it expands into its columns.</summary>
	public class DbUniqueKeyNode : DbObjectNode
	{
		public DbUniqueKeyNode(IContainerObject nodeObject)
			: base(nodeObject)
		{
			IsAlwaysLeaf = false;
			CanDeleteNode = true;
		}
	}
}
