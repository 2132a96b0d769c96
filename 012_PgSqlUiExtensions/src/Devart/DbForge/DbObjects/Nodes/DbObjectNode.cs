using System;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
	/// <summary>
	/// A Database Explorer node of a database object: its icon, whether it expands (into the object's children), whether
	/// it may be deleted, and the name it shows and copies.
	/// </summary>
	public class DbObjectNode : IExplorerNode
	{
		/// <summary>The product image id of the node's icon (-1: none).</summary>
		protected int iconIndex = -1;

		/// <summary>A double-click opens the object's summary.</summary>
		protected bool showSummaryOnDoubleClick = true;

		public DbObjectNode(object nodeObject)
		{
			NodeObject = nodeObject;
		}

		public object NodeObject { get; }

		public INode ParentNode { get; set; }

		public IHierarchy ParentHierarchy => GetDbObject()?.ConnectionSupport?.Hierarchy ?? ParentNode?.ParentHierarchy;

		public bool IsAlwaysLeaf { get; set; }

		public bool CanDeleteNode { get; set; }

		/// <summary>The node shows the object's bare name (no details).</summary>
		public bool ShowNameOnly { get; set; }

		public bool ShowSummaryOnDoubleClick => showSummaryOnDoubleClick;

		public int ImageId => iconIndex;

		public string Text => GetDbObject()?.Name ?? Convert.ToString(NodeObject);

		/// <summary>The object's name (the stand-in tree shows no details beside it).</summary>
		public string DisplayText => Text;

		/// <summary>The converter of object names of the object's connection.</summary>
		protected ISchemaObjectNameConverter NameConverter => GetDbObject().ConnectionSupport.Container.Resolve<ISchemaObjectNameConverter>();

		public DbObject GetDbObject() => NodeObject as DbObject;

		protected virtual string GetClipboardText() => Text;

		/// <summary>The query of the table's data ("Retrieve Data"); null: the node has none.</summary>
		protected virtual string GetCustomQuery(IDbTable table) => null;

		string IExplorerNode.GetClipboardText() => GetClipboardText();

		string IExplorerNode.GetRetrieveDataQuery() => NodeObject is IDbTable table ? GetCustomQuery(table) : null;

		public override string ToString() => DisplayText;
	}
}
