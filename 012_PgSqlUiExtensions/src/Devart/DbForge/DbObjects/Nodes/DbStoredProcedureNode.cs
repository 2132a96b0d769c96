namespace Devart.DbForge.DbObjects
{
	/// <summary>The node of a procedure or function: it expands into its parameters.</summary>
	public class DbStoredProcedureNode : DbObjectNode
	{
		public DbStoredProcedureNode(IContainerObject nodeObject)
			: base(nodeObject)
		{
			IsAlwaysLeaf = false;
			CanDeleteNode = true;
		}
	}
}
