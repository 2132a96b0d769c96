namespace Devart.DbForge.DbObjects
{
	/// <summary>The node of an index: it expands into its columns.</summary>
	public class DbIndexNode : DbObjectNode
	{
		public DbIndexNode(IContainerObject nodeObject)
			: base(nodeObject)
		{
			IsAlwaysLeaf = false;
			CanDeleteNode = true;
		}
	}
}
