/*
 * Hosts the PostgreSQL profiling results, with one view control per element kind. All of these
 * views are built once in the constructor and reused, and GetResultControl chooses among them by
 * element type. Each plan element carries a PlanNode as its data, which supplies icons, history
 * titles, the selected plans for saving and the XML that is shown or printed. A comparison of two
 * Params elements goes to the diagram comparison when it accepts the selection, and otherwise to a
 * property-grid delta. Print and Select All go to the XML viewer while it is the current view.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Devart.DbForge.QueryProfiler;
using Devart.DbForge.QueryProfiler.PostgreSql;

namespace QueryPlanViews
{
	internal class PgSqlProfilerControl : SqlProfilerControl
	{
		private readonly ProfilerPropertyGridControl propertyGrid;
		private readonly PlanTreeListControl planTreeList;
		private readonly PlanDiagramControl planDiagram;
		private readonly PlanTopOperationsView topOperationsView;
		private readonly PlanXmlViewer planXmlViewer;
		private readonly DiagramCompareControl diagramCompare;

		public PgSqlProfilerControl(Devart.Shell.IIocContainer container) : base(container)
		{
			// The views are created eagerly and live as long as this control; Dispose releases
			// each one.
			this.propertyGrid = new ProfilerPropertyGridControl(this, new Dictionary<string, string>());
			this.planTreeList = new PlanTreeListControl(this);
			this.planDiagram = new PlanDiagramControl(this);
			this.diagramCompare = new DiagramCompareControl(this);
			this.topOperationsView = new PlanTopOperationsView(this);
			this.planXmlViewer = new PlanXmlViewer();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// This control owns the child views, so they are released only on explicit
				// disposal and never from a finalizer.
				this.propertyGrid.Dispose();
				this.planTreeList.Dispose();
				this.planDiagram.Dispose();
				this.diagramCompare.Dispose();
				this.topOperationsView.Dispose();
				this.planXmlViewer.Dispose();
			}
			base.Dispose(disposing);
		}

		public override int GetImageIndex(ProfilerElementType type, object element)
		{
			// Every element shown here is expected to carry a PlanNode, so data of any other type
			// makes this cast throw.
			PlanNode planNode = (PlanNode)element;
			return Devart.Shell.ServiceManager.Images.GetImageIndex(planNode.GetImageIndex());
		}

		public IEnumerable<PlanNode> GetSelectedPlans()
		{
			// Returns null rather than an empty sequence when nothing is selected; otherwise it
			// returns the PlanNode data of the selected elements.
			IList<IQueryProfilerElement> selectedElements = base.GetSelectedElements(true, false);
			if (selectedElements.Count == 0)
			{
				return null;
			}

			List<PlanNode> list = new List<PlanNode>(selectedElements.Count);
			foreach (PlanNode current in SqlProfilerControl.GetElementsData<PlanNode>(selectedElements))
			{
				list.Add(current);
			}

			return list;
		}

		protected override bool CanCompare(IQueryProfilerElement leftElement, IQueryProfilerElement rightElement)
		{
			// Only two root Params elements can be compared; pairing a root with one of its view
			// children is refused.
			return leftElement.ElementType == ProfilerElementType.Params && rightElement.ElementType == ProfilerElementType.Params;
		}

		protected override string GetElementNodeName(IQueryProfilerElement element, object data = null)
		{
			switch (element.ElementType)
			{
				case ProfilerElementType.PlanTree:
				return "Plan Tree";
				case ProfilerElementType.PlanXml:
				return "Plan Xml";
				case ProfilerElementType.PlanDiagram:
				return "Plan Diagram";
				case ProfilerElementType.TopOperations:
				return "Top Operations";
				default:
				return base.GetElementNodeName(element, data);
			}
		}

		protected override string GetElementOperation(ProfilerElementType elementType)
		{
			// Every element kind reports the same operation, because each result comes from a
			// single EXPLAIN.
			return "Explain";
		}

		public override string GetHistoryElementName(ProfilerHistoryElement historyElement)
		{
			string historyElementName = base.GetHistoryElementName(historyElement);
			// The history's first element is the Params root, and its plan's Execution-Time
			// property prefixes the name; for example, a value of 12.5 gives "[12.5 ms] " in front
			// of the base name.
			PlanNode planNode = (PlanNode)historyElement.GetElements().First<IQueryProfilerElement>().Data;
			return "[" + planNode.GetProperty<string>("Execution-Time") + " ms] " + historyElementName;
		}

		protected override IProfilerElementView GetResultControl(ProfilerElementType type)
		{
			switch (type)
			{
				case ProfilerElementType.Params:
				return this.propertyGrid;
				case ProfilerElementType.TopOperations:
				return this.topOperationsView;
				case ProfilerElementType.PlanDiagram:
				return this.planDiagram;
				case ProfilerElementType.PlanTree:
				return this.planTreeList;
				case ProfilerElementType.PlanXml:
				return this.planXmlViewer;
				default:
				return base.GetResultControl(type);
			}
		}

		protected override int GetTreeElementImageId(ProfilerElementType type)
		{
			switch (type)
			{
				case ProfilerElementType.Params:
				return 2109;
				case ProfilerElementType.PlanTree:
				return 2100;
				case ProfilerElementType.TopOperations:
				return 2110;
				case ProfilerElementType.PlanXml:
				return 2215;
				case ProfilerElementType.PlanDiagram:
				return 3525;
				default:
				return base.GetTreeElementImageId(type);
			}
		}

		protected override IProfilerElementView GetViewForElements(IList<IQueryProfilerElement> elements)
		{
			// Any selection that the comparison control accepts is shown there; for any other
			// selection null is returned.
			if (this.diagramCompare.CanShowElements(elements))
			{
				IQueryProfilerElement other = null;
				foreach (ProfilerElement element in elements)
				{
					IQueryProfilerElement parent = element.Parent;
					while (parent != null && !(parent is ProfilerHistoryElement))
					{
						parent = parent.Parent;
					}

					if (other == null)
					{
						other = parent;
					}
					else if (parent != other)
					{
						break;
					}
				}

				return this.diagramCompare;
			}

			return null;
		}

		protected override void ShowCompareInfo(IList<IQueryProfilerElement> elements)
		{
			// When the diagram comparison is already on screen, the selection is drawn as diagrams
			// and the header is left unchanged.
			if (base.CurrentElementView == this.diagramCompare)
			{
				this.diagramCompare.ShowDiagrams(elements);
				return;
			}

			// Otherwise the header shows the current Delta through the shared format string, and
			// the same text and Delta drive the property-grid comparison.
			string headerText = string.Format(CultureInfo.CurrentCulture, SqlProfilerComparePropertiesHeader, this.Delta);
			base.SetHeaderText(headerText);
			base.PlaceViewOfElement(this.propertyGrid, true);
			this.propertyGrid.CompareElements(elements, headerText, this.Delta);
		}

		protected override void Print_Invoke(Devart.Shell.ICommand sender, ref Devart.Shell.CommandStatus status, object param)
		{
			// The XML viewer prints its own text; every other view uses the base command handling.
			if (base.CurrentElementView == this.planXmlViewer)
			{
				this.planXmlViewer.Print(sender, param);
				return;
			}
			base.Print_Invoke(sender, ref status, param);
		}

		protected override void SelectAll_Invoke(Devart.Shell.ICommand sender, ref Devart.Shell.CommandStatus status, object param)
		{
			// Select All follows the same routing as printing: only the XML viewer handles it
			// itself.
			if (base.CurrentElementView == this.planXmlViewer)
			{
				this.planXmlViewer.SelectAll(sender, param);
				return;
			}
			base.SelectAll_Invoke(sender, ref status, param);
		}
	}
}
