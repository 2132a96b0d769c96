namespace Devart.DbForge.DbObjects
{
	/// <summary>The node of a database: it expands into its schemas; it is not deleted from the tree.</summary>
	public class DatabaseNode : DbObjectNode
	{
		public DatabaseNode(IContainerObject nodeObject)
			: base(nodeObject)
		{
			IsAlwaysLeaf = false;
			showSummaryOnDoubleClick = false;
		}
	}
}
