namespace Devart.DbForge.DbObjects
{
	/// <summary>The node of a view: it expands into its columns.</summary>
	public class DbViewNode : DbObjectNode
	{
		public DbViewNode(IContainerObject nodeObject)
			: base(nodeObject)
		{
			IsAlwaysLeaf = false;
			CanDeleteNode = true;
		}
	}
}
