namespace Devart.DbForge.DbObjects
{
	/// <summary>The node of a check constraint (a leaf).</summary>
	public class DbCheckConstraintNode : DbObjectNode
	{
		public DbCheckConstraintNode(object nodeObject)
			: base(nodeObject)
		{
			IsAlwaysLeaf = true;
			CanDeleteNode = true;
		}
	}
}
