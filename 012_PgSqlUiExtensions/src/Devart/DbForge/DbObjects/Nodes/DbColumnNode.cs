namespace Devart.DbForge.DbObjects
{
	/// <summary>The node of a column (a leaf).</summary>
	public class DbColumnNode : DbObjectNode
	{
		public DbColumnNode(object nodeObject)
			: base(nodeObject)
		{
			IsAlwaysLeaf = true;
			CanDeleteNode = true;
		}
	}
}
