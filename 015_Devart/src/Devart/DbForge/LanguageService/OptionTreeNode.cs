using System.Collections.Generic;

namespace Devart.DbForge.LanguageService
{
	/// <summary>
	/// A node of the formatting option tree: a key among its siblings, a caption, an order and the
	/// sample query shown for it.
	/// </summary>
	public class OptionTreeNode
	{
		private readonly List<OptionTreeNode> children = new List<OptionTreeNode>();

		public OptionTreeNode(string key, string caption, int order)
		{
			Key = key;
			Caption = caption;
			Order = order;
		}

		public string Key { get; private set; }

		public string Caption { get; private set; }

		public int Order { get; private set; }

		public string ExampleQuery { get; set; }

		public List<OptionTreeNode> Children
		{
			get { return children; }
		}
	}
}
