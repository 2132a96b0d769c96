using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Devart.Shell;
using Devart.Shell.Controls;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// The profiler view: the history of runs as a tree on the left (run, its root element, the
	/// root's views) and the view of the selected element on the right. Ctrl+click selects
	/// several elements; when the provider can compare them, their comparison is shown.
	/// </summary>
	public class SqlProfilerControl : ScalableControl, IQueryProfilerControl
	{
		protected static readonly string SqlProfilerComparePropertiesHeader = "Comparison (differences above {0} % are shown)";
		private readonly IIocContainer container;
		private readonly TreeView historyTree;
		private readonly Label headerLabel;
		private readonly Panel viewPanel;
		private readonly List<TreeNode> selectedNodes = new List<TreeNode>();
		private readonly List<ProfilerHistoryElement> history = new List<ProfilerHistoryElement>();
		private IProfilerElementView currentElementView;

		public SqlProfilerControl(IIocContainer container)
		{
			this.container = container;
			var split = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 220, FixedPanel = FixedPanel.Panel1 };
			this.historyTree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, ImageList = ServiceManager.Images.ImageList };
			this.historyTree.NodeMouseClick += this.HistoryTree_NodeMouseClick;
			this.historyTree.AfterSelect += this.HistoryTree_AfterSelect;
			this.headerLabel = new Label { Dock = DockStyle.Top, AutoEllipsis = true, Height = 22, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(4, 0, 0, 0) };
			this.viewPanel = new Panel { Dock = DockStyle.Fill };
			split.Panel1.Controls.Add(this.historyTree);
			split.Panel2.Controls.Add(this.viewPanel);
			split.Panel2.Controls.Add(this.headerLabel);
			this.Controls.Add(split);
		}

		protected IIocContainer Container => this.container;

		public object Profilable { get; set; }

		public string OptionGroupId { get; set; }

		/// <summary>The runs, newest first.</summary>
		public IList<ProfilerHistoryElement> History => this.history.AsReadOnly();

		public IProfilerElementView CurrentElementView => this.currentElementView;

		public string HeaderText => this.headerLabel.Text;

		/// <summary>The percent by which compared values must differ to be marked (from the option group).</summary>
		public double Delta
		{
			get
			{
				var group = this.OptionGroupId == null ? null : ServiceManager.Options.GetOptionGroup(this.OptionGroupId) as SqlProfilerOptionGroup;
				return group?.Delta ?? 10d;
			}
		}

		public void BeginUpdate()
		{
			this.historyTree.BeginUpdate();
		}

		public void EndUpdate()
		{
			this.historyTree.EndUpdate();
		}

		/// <summary>Adds a run at the top of the history and selects its root element.</summary>
		public void AddItem(IQueryProfilerElement element)
		{
			var result = element as ProfilerHistoryElement;
			if (result == null)
			{
				return;
			}
			this.history.Insert(0, result);
			TreeNode node = this.CreateNode(result, this.GetHistoryElementName(result), ProfilerElementType.Params);
			foreach (IQueryProfilerElement child in result.GetElements())
			{
				node.Nodes.Add(this.CreateElementNode(child));
			}
			this.historyTree.Nodes.Insert(0, node);
			node.ExpandAll();
			this.SelectElements(node.Nodes.Count > 0 ? (IQueryProfilerElement)node.Nodes[0].Tag : result);
		}

		private TreeNode CreateElementNode(IQueryProfilerElement element)
		{
			TreeNode node = this.CreateNode(element, this.GetElementNodeName(element), element.ElementType);
			if (element is ProfilerElement profilerElement)
			{
				foreach (IQueryProfilerElement child in profilerElement.GetElements())
				{
					node.Nodes.Add(this.CreateElementNode(child));
				}
			}
			return node;
		}

		private TreeNode CreateNode(IQueryProfilerElement element, string text, ProfilerElementType type)
		{
			int imageIndex = ServiceManager.Images.GetImageIndex(this.GetTreeElementImageId(type));
			return new TreeNode(text) { Tag = element, ImageIndex = imageIndex, SelectedImageIndex = imageIndex };
		}

		private IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				yield return node;
				foreach (TreeNode child in this.AllNodes(node.Nodes))
				{
					yield return child;
				}
			}
		}

		/// <summary>Selects the elements (as a Ctrl+click would) and shows them.</summary>
		public void SelectElements(params IQueryProfilerElement[] elements)
		{
			foreach (TreeNode node in this.selectedNodes)
			{
				node.BackColor = Color.Empty;
			}
			this.selectedNodes.Clear();
			foreach (IQueryProfilerElement element in elements)
			{
				TreeNode node = this.AllNodes(this.historyTree.Nodes).FirstOrDefault(n => n.Tag == element);
				if (node != null)
				{
					this.selectedNodes.Add(node);
				}
			}
			this.MarkSelection();
			this.ShowSelection();
		}

		private void MarkSelection()
		{
			foreach (TreeNode node in this.selectedNodes)
			{
				node.BackColor = this.selectedNodes.Count > 1 ? SystemColors.ControlLight : Color.Empty;
			}
		}

		private void HistoryTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (e.Button == MouseButtons.Left && (ModifierKeys & Keys.Control) == Keys.Control)
			{
				var elements = this.selectedNodes.Select(n => (IQueryProfilerElement)n.Tag).ToList();
				var element = (IQueryProfilerElement)e.Node.Tag;
				if (!elements.Remove(element))
				{
					elements.Add(element);
				}
				this.SelectElements(elements.ToArray());
			}
		}

		private void HistoryTree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if ((ModifierKeys & Keys.Control) != Keys.Control && e.Node != null && (this.selectedNodes.Count != 1 || this.selectedNodes[0] != e.Node))
			{
				this.SelectElements((IQueryProfilerElement)e.Node.Tag);
			}
		}

		/// <summary>
		/// The selected elements; a run stands for its first element. With roots, each element is
		/// replaced by the root element of its run; with history, the runs are given as well.
		/// </summary>
		public IList<IQueryProfilerElement> GetSelectedElements(bool roots, bool withHistory)
		{
			var result = new List<IQueryProfilerElement>();
			foreach (TreeNode node in this.selectedNodes)
			{
				var element = (IQueryProfilerElement)node.Tag;
				if (element is ProfilerHistoryElement run)
				{
					if (withHistory)
					{
						result.Add(run);
					}
					element = run.GetElements().FirstOrDefault();
				}
				if (roots)
				{
					while (element?.Parent != null && !(element.Parent is ProfilerHistoryElement))
					{
						element = element.Parent;
					}
				}
				if (element != null && !result.Contains(element))
				{
					result.Add(element);
				}
			}
			return result;
		}

		public static IEnumerable<T> GetElementsData<T>(IEnumerable<IQueryProfilerElement> elements)
		{
			foreach (IQueryProfilerElement element in elements)
			{
				if (element.Data is T data)
				{
					yield return data;
				}
			}
		}

		private static ProfilerHistoryElement GetRun(IQueryProfilerElement element)
		{
			while (element != null && !(element is ProfilerHistoryElement))
			{
				element = element.Parent;
			}
			return (ProfilerHistoryElement)element;
		}

		private void ShowSelection()
		{
			IList<IQueryProfilerElement> elements = this.GetSelectedElements(false, false);
			if (elements.Count == 1)
			{
				IQueryProfilerElement element = elements[0];
				IProfilerElementView view = this.GetResultControl(element.ElementType);
				if (view == null)
				{
					return;
				}
				ProfilerHistoryElement run = GetRun(element);
				string header = this.GetElementNodeName(element) + (run == null ? string.Empty : " - " + this.GetHistoryElementName(run));
				this.SetHeaderText(header);
				this.PlaceViewOfElement(view, false);
				view.ShowInfo(run, element, header);
			}
			else if (elements.Count > 1)
			{
				IProfilerElementView view = this.GetViewForElements(elements);
				if (view != null)
				{
					this.PlaceViewOfElement(view, true);
					this.ShowCompareInfo(elements);
				}
				else if (elements.Skip(1).All(e => this.CanCompare(elements[0], e)))
				{
					this.ShowCompareInfo(elements);
				}
			}
		}

		public void SetHeaderText(string text)
		{
			this.headerLabel.Text = text;
		}

		/// <summary>Puts the view in the view area, taking the previous view away.</summary>
		public void PlaceViewOfElement(IProfilerElementView view, bool compare)
		{
			if (this.currentElementView == view)
			{
				return;
			}
			if (this.currentElementView != null)
			{
				this.currentElementView.OnDeactivate();
				this.viewPanel.Controls.Remove((Control)this.currentElementView);
			}
			this.currentElementView = view;
			var control = (Control)view;
			control.Dock = DockStyle.Fill;
			this.viewPanel.Controls.Add(control);
		}

		public virtual int GetImageIndex(ProfilerElementType type, object element)
		{
			return ServiceManager.Images.GetImageIndex(this.GetTreeElementImageId(type));
		}

		protected virtual bool CanCompare(IQueryProfilerElement leftElement, IQueryProfilerElement rightElement)
		{
			return false;
		}

		protected virtual string GetElementNodeName(IQueryProfilerElement element, object data = null)
		{
			return string.IsNullOrEmpty(element.Name) ? this.GetElementOperation(element.ElementType) : element.Name;
		}

		protected virtual string GetElementOperation(ProfilerElementType elementType)
		{
			return elementType.ToString();
		}

		/// <summary>The statement's first line, as the run's name in the history.</summary>
		public virtual string GetHistoryElementName(ProfilerHistoryElement historyElement)
		{
			string text = (historyElement.SqlText ?? string.Empty).Trim();
			int lineEnd = text.IndexOfAny(new[] { '\r', '\n' });
			return lineEnd < 0 ? text : text.Substring(0, lineEnd) + "...";
		}

		protected virtual IProfilerElementView GetResultControl(ProfilerElementType type)
		{
			return null;
		}

		protected virtual int GetTreeElementImageId(ProfilerElementType type)
		{
			return 0;
		}

		protected virtual IProfilerElementView GetViewForElements(IList<IQueryProfilerElement> elements)
		{
			return null;
		}

		protected virtual void ShowCompareInfo(IList<IQueryProfilerElement> elements)
		{
		}

		protected virtual void Print_Invoke(ICommand sender, ref CommandStatus status, object param)
		{
			if (this.currentElementView != null && this.currentElementView.CanPrint)
			{
				this.currentElementView.Print();
				status = CommandStatus.Enabled;
			}
		}

		protected virtual void SelectAll_Invoke(ICommand sender, ref CommandStatus status, object param)
		{
			if (this.currentElementView != null && this.currentElementView.CanSelectAll)
			{
				this.currentElementView.SelectAll();
				status = CommandStatus.Enabled;
			}
		}

		/// <summary>Registers the Print and SelectAll commands of the view on a command target.</summary>
		public void RegisterCommandHandlers(ICommandHandler target)
		{
			target.RegisterCommandHandlers("Print", "Standard", this.Print_Invoke, null);
			target.RegisterCommandHandlers("SelectAll", "Edit", this.SelectAll_Invoke, null);
		}
	}
}
