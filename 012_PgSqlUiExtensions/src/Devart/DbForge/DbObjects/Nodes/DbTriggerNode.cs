namespace Devart.DbForge.DbObjects
{
	/// <summary>The node of a trigger (a leaf).</summary>
	public class DbTriggerNode : DbObjectNode
	{
		public DbTriggerNode(object nodeObject)
			: base(nodeObject)
		{
			IsAlwaysLeaf = true;
			CanDeleteNode = true;
		}
	}
}
