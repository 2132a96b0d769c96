namespace Devart.DbForge.DbObjects
{
	/// <summary>The node of a parameter of a procedure or function (a leaf).</summary>
	public class DbParameterNode : DbObjectNode
	{
		public DbParameterNode(object nodeObject)
			: base(nodeObject)
		{
			IsAlwaysLeaf = true;
			CanDeleteNode = true;
		}
	}
}
