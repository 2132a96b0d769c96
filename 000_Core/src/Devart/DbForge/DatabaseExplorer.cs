using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.DbForge.DbObjects;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// The Database Explorer: a tree of the saved connections; expanding a node lists the children of its object
    /// (databases, schemas, folders, objects), each made a node by the provider's <see cref="INodeFactory"/>. Nodes
    /// whose class names a [NodeController] are drawn by it. Ctrl+C copies a node's name, "Retrieve Data" opens a
    /// SQL document with the node's query.
    /// </summary>
    public class DatabaseExplorer : UserControl, IExplorerService, IHierarchyWindow
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, Name = "tree", HideSelection = false, LabelEdit = true, DrawMode = TreeViewDrawMode.OwnerDrawText };
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private readonly ToolStripMenuItem copyItem = new ToolStripMenuItem("&Copy", null, null, Keys.Control | Keys.C);
        private readonly ToolStripMenuItem retrieveDataItem = new ToolStripMenuItem("&Retrieve Data");
        private readonly ToolStripMenuItem refreshItem = new ToolStripMenuItem("Re&fresh", null, null, Keys.F5);
        private IDataConnectionService connections;

        public DatabaseExplorer()
        {
            Name = "DatabaseExplorer";
            tree.ImageList = ServiceManager.Images.ImageList;
            tree.ContextMenuStrip = menu;
            menu.Items.AddRange(new ToolStripItem[] { copyItem, retrieveDataItem, refreshItem });
            Controls.Add(tree);
            tree.BeforeExpand += (sender, e) => Fill(e.Node);
            tree.DrawNode += OnDrawNode;
            // An object node's label is edited in place (F2 or a second click) to rename the object.
            tree.BeforeLabelEdit += (sender, e) => e.CancelEdit = !((e.Node.Tag as INode)?.NodeObject is IDbObject);
            tree.AfterLabelEdit += (sender, e) =>
            {
                e.CancelEdit = true;
                RenameObject(e.Node, e.Label);
            };
            tree.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.F2 && tree.SelectedNode != null)
                    tree.SelectedNode.BeginEdit();
            };
            tree.NodeMouseClick += (sender, e) =>
            {
                if (e.Button == MouseButtons.Right)
                    tree.SelectedNode = e.Node;
            };
            menu.Opening += (sender, e) =>
            {
                var node = tree.SelectedNode?.Tag as IExplorerNode;
                copyItem.Enabled = node != null;
                retrieveDataItem.Enabled = node?.GetRetrieveDataQuery() != null;
            };
            copyItem.Click += (sender, e) => CopyName(tree.SelectedNode);
            retrieveDataItem.Click += (sender, e) => RetrieveData(tree.SelectedNode);
            refreshItem.Click += (sender, e) => Refresh(tree.SelectedNode);
            Reload();
        }

        public TreeView Tree => tree;

        public IDataConnection CurrentConnection => GetConnection(tree.SelectedNode) ?? ((ConnectionNode)tree.Nodes.Cast<TreeNode>().FirstOrDefault()?.Tag)?.Connection;

        public IHierarchyWindow HierarchyWindow => this;

        public IHierarchyWindow Window => this;

        public IList<INode> SelectedNodes => tree.SelectedNode?.Tag is INode node ? new List<INode> { node } : new List<INode>();

        public void SelectNode(INode node, bool ensureVisible)
        {
            TreeNode treeNode = FindTreeNode(tree.Nodes, node);
            if (treeNode == null)
                return;
            tree.SelectedNode = treeNode;
            if (ensureVisible)
                treeNode.EnsureVisible();
        }

        private static TreeNode FindTreeNode(TreeNodeCollection nodes, INode node)
        {
            foreach (TreeNode treeNode in nodes)
            {
                if (treeNode.Tag == node)
                    return treeNode;
                TreeNode found = FindTreeNode(treeNode.Nodes, node);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// The node of the path (names joined by \u0001, as DbObject.GetPath gives) under the connection's node: each name is
        /// looked for among the children of the last node found, through the folders between them, listing them as needed.
        /// </summary>
        public INode ExpandPath(IDataConnectionSupport connectionSupport, string path, bool expandLast)
        {
            TreeNode current = tree.Nodes.Cast<TreeNode>().FirstOrDefault(n => (n.Tag as ConnectionNode)?.Connection.ConnectionSupport == connectionSupport);
            if (current == null || string.IsNullOrEmpty(path))
                return null;
            foreach (string name in path.Split('\u0001'))
            {
                current = FindChild(current, name);
                if (current == null)
                    return null;
            }
            if (expandLast)
                current.Expand();
            return current.Tag as INode;
        }

        private TreeNode FindChild(TreeNode parent, string name)
        {
            Fill(parent);
            foreach (TreeNode child in parent.Nodes)
            {
                if (child.Tag is INode node && !(node is FolderNode) && node.Text == name)
                    return child;
            }
            foreach (TreeNode child in parent.Nodes)
            {
                if (child.Tag is FolderNode)
                {
                    TreeNode found = FindChild(child, name);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }

        /// <summary>Shows the connections of the connection service again (collapsed).</summary>
        public void Reload()
        {
            IDataConnectionService service = ServiceManager.TryGetService<IDataConnectionService>();
            if (service != connections)
            {
                if (connections != null)
                    connections.ConnectionsUpdated -= OnConnectionsUpdated;
                connections = service;
                if (connections != null)
                    connections.ConnectionsUpdated += OnConnectionsUpdated;
            }
            tree.BeginUpdate();
            tree.Nodes.Clear();
            if (connections != null)
                foreach (IDataConnection connection in connections.Connections)
                    Add(tree.Nodes, new ConnectionNode(connection));
            tree.EndUpdate();
        }

        private void OnConnectionsUpdated(object sender, IDataConnection connection)
        {
            if (InvokeRequired)
                BeginInvoke((Action)Reload);
            else
                Reload();
        }

        private TreeNode Add(TreeNodeCollection nodes, IExplorerNode node)
        {
            int imageIndex = node.ImageId < 0 ? -1 : ServiceManager.Images.GetImageIndex(node.ImageId);
            var treeNode = new TreeNode(node.DisplayText) { Tag = node, ImageIndex = imageIndex, SelectedImageIndex = imageIndex };
            if (!node.IsAlwaysLeaf)
                treeNode.Nodes.Add(new TreeNode("..."));
            nodes.Add(treeNode);
            return treeNode;
        }

        private static IDataConnection GetConnection(TreeNode treeNode)
        {
            while (treeNode?.Parent != null)
                treeNode = treeNode.Parent;
            return (treeNode?.Tag as ConnectionNode)?.Connection;
        }

        /// <summary>Lists the children of the node (once; Refresh lists them again).</summary>
        private void Fill(TreeNode treeNode)
        {
            if (treeNode.Nodes.Count != 1 || treeNode.Nodes[0].Tag != null)
                return;
            IDataConnection connection = GetConnection(treeNode);
            var list = new ArrayList();
            try
            {
                switch (treeNode.Tag)
                {
                    case ConnectionNode connectionNode:
                        connection.Open();
                        connection.ConnectionSupport.CreateChildren(list, null, false, SchemaType.Server, null);
                        // "Show all databases" unchecked: the connection's database only.
                        string database = connection.ConnectionSupport.Database;
                        if (!connection.ShowAllObjects && !string.IsNullOrEmpty(database))
                            list = new ArrayList(list.OfType<IDbObject>().Where(d => d.Name == database).ToList());
                        break;
                    case FolderNode folder when folder.NodeObject is DbObjectCollection collection:
                        collection.CreateChildren(list, null, false, SchemaType.DataSource, null);
                        break;
                    case FolderNode folder:
                        list.AddRange((ICollection)folder.NodeObject);
                        break;
                    case INode node when node.NodeObject is IContainerObject container:
                        container.CreateChildren(list, null, false, SchemaType.DataSource, null);
                        break;
                }
            }
            catch (Exception e)
            {
                ServiceManager.Messages.ShowError(FindForm(), e.Message);
                return;
            }
            INodeFactory factory = GetFactory(connection?.ConnectionSupport);
            tree.BeginUpdate();
            treeNode.Nodes.Clear();
            foreach (object item in list)
            {
                IExplorerNode node = item is IDbObject dbObject
                    ? factory?.CreateNode(dbObject.ObjectType, dbObject) as IExplorerNode ?? new ObjectNode(dbObject)
                    : new FolderNode(item);
                node.ParentNode = treeNode.Tag as INode;
                Add(treeNode.Nodes, node);
            }
            tree.EndUpdate();
        }

        private static INodeFactory GetFactory(IDataConnectionSupport connectionSupport)
        {
            IIocContainer container = connectionSupport?.Container;
            return container != null && container.IsRegistered<INodeFactory>() ? container.Resolve<INodeFactory>(connectionSupport) : null;
        }

        /// <summary>Forgets the children of the node (its objects are read again when it is expanded).</summary>
        public void Refresh(TreeNode treeNode)
        {
            if (treeNode == null)
            {
                Reload();
                return;
            }
            if ((treeNode.Tag as INode)?.NodeObject is DbObjectCollection collection)
                collection.Filled = false;
            else if ((treeNode.Tag as INode)?.NodeObject is IContainerObject container)
                container.ClearChildren();
            treeNode.Collapse();
            treeNode.Nodes.Clear();
            treeNode.Nodes.Add(new TreeNode("..."));
        }

        /// <summary>
        /// Renames the node's object to the new name through the provider's <see cref="IDbObjectEditHelper"/> (it asks
        /// first) and shows the name the object then has.
        /// </summary>
        public void RenameObject(TreeNode treeNode, string newName)
        {
            var node = treeNode?.Tag as INode;
            IIocContainer container = (node?.NodeObject as IDbObject)?.ConnectionSupport?.Container;
            if (container == null || string.IsNullOrEmpty(newName) || newName == node.Text || !container.IsRegistered<IDbObjectEditHelper>())
                return;
            try
            {
                container.Resolve<IDbObjectEditHelper>().RenameObject((IDbObject)node.NodeObject, newName, true, false);
            }
            catch (Exception e)
            {
                ServiceManager.Messages.ShowError(FindForm(), e.Message);
            }
            treeNode.Text = node.DisplayText;
        }

        /// <summary>Puts the node's name on the clipboard.</summary>
        public void CopyName(TreeNode treeNode)
        {
            string text = (treeNode?.Tag as IExplorerNode)?.GetClipboardText();
            if (!string.IsNullOrEmpty(text))
                Clipboard.SetText(text);
        }

        /// <summary>Opens a SQL document on the node's connection and database with the node's data query, shows it, and runs it.</summary>
        public ISqlDocument RetrieveData(TreeNode treeNode)
        {
            var node = treeNode?.Tag as IExplorerNode;
            string query = node?.GetRetrieveDataQuery();
            IDataConnection connection = GetConnection(treeNode);
            if (query == null || connection == null)
                return null;
            var dbObject = node.NodeObject as IDbObject;
            string name = dbObject?.Name ?? node.DisplayText;
            var document = (ISqlDocument)ServiceManager.Documents.CreateDocument(DocumentUtils.GenerateSqlMoniker(string.Empty, name), name, Guid.Empty, true, null, null, null);
            document.ConnectionSupport = connection.ConnectionSupport;
            document.DatabaseName = dbObject?.GetDatabaseName();
            document.Sql = query;
            (document.Window ?? ServiceManager.Windows.CreateDocumentWindow(document))?.Show();
            (document as ICommandTarget)?.InvokeCommand(ServiceManager.Commands.FindCommand("Execute", "Document") ?? new Command("Execute", "Document"), null);
            return document;
        }

        /// <summary>The controller the node's class names with [NodeController]; null when it names none.</summary>
        public static INodeController GetNodeController(INode node)
        {
            Type type = node?.GetType().GetCustomAttribute<NodeControllerAttribute>(true)?.ControllerType;
            return type == null ? null : (INodeController)Activator.CreateInstance(type, true);
        }

        private void OnDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            INodeController controller = GetNodeController(e.Node.Tag as INode);
            if (controller == null || e.Bounds.IsEmpty)
            {
                e.DrawDefault = true;
                return;
            }
            bool drawDefault = false;
            controller.Draw((INode)e.Node.Tag, new NodeGraphics(tree, e), () => drawDefault = true);
            e.DrawDefault = drawDefault;
        }

        /// <summary>The tree's drawing of one node as a node controller sees it.</summary>
        private sealed class NodeGraphics : INodeGraphics
        {
            private readonly TreeView tree;
            private readonly DrawTreeNodeEventArgs args;

            public NodeGraphics(TreeView tree, DrawTreeNodeEventArgs args)
            {
                this.tree = tree;
                this.args = args;
            }

            public Rectangle Bounds => args.Bounds;

            public Rectangle SpaceBounds => new Rectangle(args.Bounds.X, args.Bounds.Y, Math.Max(0, tree.ClientSize.Width - args.Bounds.X), args.Bounds.Height);

            public Rectangle MaxBounds => SpaceBounds;

            public bool IsEditorActive => args.Node.IsEditing;

            public bool IsSelected => (args.State & TreeNodeStates.Selected) != 0;

            public Font Font => args.Node.NodeFont ?? tree.Font;

            /// <summary>The tree draws the image itself (beside the text bounds).</summary>
            public void DrawImage(ref Rectangle bounds)
            {
            }

            public void DrawBackground(Rectangle bounds)
            {
                using (var brush = new SolidBrush(IsSelected ? SystemColors.Highlight : tree.BackColor))
                    args.Graphics.FillRectangle(brush, bounds);
            }

            public Color GetForeColor() => IsSelected ? SystemColors.HighlightText : tree.ForeColor;

            public void DrawText(string text, Color color, Rectangle bounds)
            {
                TextRenderer.DrawText(args.Graphics, text, Font, bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }

            public Size CalcTextSize(string text, Font font, StringFormat format) => Size.Ceiling(args.Graphics.MeasureString(text, font, int.MaxValue, format));
        }

        /// <summary>A saved connection.</summary>
        private sealed class ConnectionNode : IExplorerNode
        {
            public ConnectionNode(IDataConnection connection)
            {
                Connection = connection;
            }

            public IDataConnection Connection { get; }

            public string Text => Connection.Name;

            public string DisplayText => Connection.Name;

            public object NodeObject => Connection;

            public INode ParentNode { get; set; }

            public IHierarchy ParentHierarchy => Connection.ConnectionSupport?.Hierarchy;

            public int ImageId => -1;

            public bool IsAlwaysLeaf => false;

            public string GetClipboardText() => Connection.Name;

            public string GetRetrieveDataQuery() => null;
        }

        /// <summary>A folder of objects (a collection of the object model).</summary>
        private sealed class FolderNode : IExplorerNode
        {
            public FolderNode(object collection)
            {
                NodeObject = collection;
            }

            public string Text => NodeObject.ToString();

            public string DisplayText => Text;

            public object NodeObject { get; }

            public INode ParentNode { get; set; }

            public IHierarchy ParentHierarchy => ParentNode?.ParentHierarchy;

            public int ImageId => -1;

            public bool IsAlwaysLeaf => false;

            public string GetClipboardText() => Text;

            public string GetRetrieveDataQuery() => null;
        }

        /// <summary>An object the provider has no node for.</summary>
        private sealed class ObjectNode : IExplorerNode
        {
            public ObjectNode(IDbObject dbObject)
            {
                NodeObject = dbObject;
            }

            public string Text => ((IDbObject)NodeObject).Name;

            public string DisplayText => Text;

            public object NodeObject { get; }

            public INode ParentNode { get; set; }

            public IHierarchy ParentHierarchy => ((IDbObject)NodeObject).ConnectionSupport?.Hierarchy ?? ParentNode?.ParentHierarchy;

            public int ImageId => -1;

            public bool IsAlwaysLeaf => !(NodeObject is IContainerObject);

            public string GetClipboardText() => Text;

            public string GetRetrieveDataQuery() => null;
        }
    }
}
