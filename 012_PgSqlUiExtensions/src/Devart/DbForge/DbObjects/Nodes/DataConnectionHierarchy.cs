using System.Linq;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
	/// <summary>Removes the nodes of deleted objects from the Database Explorer.</summary>
	public class DataConnectionHierarchy : IDataConnectionHierarchy
	{
		public bool DeleteObject(object item, bool ask)
		{
			var explorer = ServiceManager.TryGetService<IExplorerService>() as DatabaseExplorer;
			TreeNode node = explorer == null ? null : Find(explorer.Tree.Nodes, item);
			if (node == null || (ask && !ServiceManager.Messages.AskQuestion(explorer.FindForm(), string.Format(DeleteQuestion, node.Text))))
				return false;
			node.Remove();
			return true;
		}

		/// <summary>The Database Explorer's node of the path under this hierarchy's connection.</summary>
		public INode ExpandPath(string path, bool expandLast, bool loadChildren, bool select)
		{
			var explorer = ServiceManager.TryGetService<IExplorerService>() as DatabaseExplorer;
			IDataConnectionSupport connectionSupport = explorer == null ? null : ServiceManager.GetService<IDataConnectionService>().Connections
				.Select(c => c.ConnectionSupport).FirstOrDefault(s => s?.Hierarchy == this);
			INode node = connectionSupport == null ? null : explorer.ExpandPath(connectionSupport, path, expandLast);
			if (node != null && select)
				explorer.SelectNode(node, true);
			return node;
		}

		public IHierarchyWindow HierarchyWindow => ServiceManager.TryGetService<IExplorerService>()?.HierarchyWindow;

		private const string DeleteQuestion = "Remove '{0}' from the tree?";

		private static TreeNode Find(TreeNodeCollection nodes, object item)
		{
			foreach (TreeNode node in nodes)
			{
				if ((node.Tag as INode)?.NodeObject == item)
					return node;
				TreeNode found = Find(node.Nodes, item);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
