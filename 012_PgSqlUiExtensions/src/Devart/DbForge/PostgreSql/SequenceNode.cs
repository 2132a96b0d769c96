using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.Shell;

namespace Devart.DbForge.PostgreSql
{
	/// <summary>
	/// Represents a Sequence node in the database tree view.
	/// </summary>
	public class SequenceNode : DbObjectNode
	{
		/// <summary>
		/// Initializes a new instance of the SequenceNode class.
		/// </summary>
		/// <param name="nodeObject">The Sequence object.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SequenceNode(object nodeObject) : base(nodeObject)
		{
			// Index into the tree's icon list; it must match the sequence icon there.
			this.iconIndex = 1032;
			// Marked as a leaf so the tree never offers to expand it.
			this.IsAlwaysLeaf = true;
			this.CanDeleteNode = true;
		}
	}
}
