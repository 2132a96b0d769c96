using System.Collections.Generic;

namespace Devart.DbForge.LanguageService
{
	/// <summary>
	/// Builds the option tree of a formatting profile.
	/// </summary>
	public abstract class ProfileOptionsTreeBuilder
	{
		public List<OptionTreeNode> BuildTree()
		{
			var groups = new List<OptionTreeNode>();
			BuildTreeGroups(groups);
			return groups;
		}

		protected virtual void BuildTreeGroups(List<OptionTreeNode> groups)
		{
		}

		/// <summary>
		/// Adds the "Wrapping" group (with the given caption, else the default one) to the node
		/// and returns the node.
		/// </summary>
		protected OptionTreeNode AddWrappingGroupTo(OptionTreeNode node, string caption)
		{
			node.Children.Add(new OptionTreeNode("Wrapping", caption ?? FormatterSR.WrappingGroup, int.MaxValue));
			return node;
		}

		/// <summary>
		/// Adds a single-line group (key "SingleLine" and the default caption when none is given)
		/// with its sample query to the parent and returns it.
		/// </summary>
		protected OptionTreeNode CreateSingleLineGroupIn(OptionTreeNode parent, string key, string caption, int order, string exampleQuery)
		{
			var node = new OptionTreeNode(key ?? "SingleLine", caption ?? FormatterSR.SingleLineGroup, order) { ExampleQuery = exampleQuery };
			parent.Children.Add(node);
			return node;
		}
	}
}
