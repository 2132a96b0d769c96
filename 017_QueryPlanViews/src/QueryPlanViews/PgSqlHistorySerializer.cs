/*
 * Reads and writes saved profiling history for PostgreSQL plans. Saving writes only the raw plan
 * XML of the root Params element. Loading rebuilds from that XML a PlanNode shared by a root and
 * four view children, then restores the statement text, which the XML itself does not hold.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Devart.DbForge.QueryProfiler;
using Devart.Shell;

namespace QueryPlanViews
{
	internal class PgSqlHistorySerializer : Devart.DbForge.QueryProfiler.SqlProfilerHistorySerializer
	{
		public PgSqlHistorySerializer(IIocContainer container) : base(container)
		{
		}

		protected override ProfilerElement LoadProfilerElement(XmlNode node)
		{
			// The node's inner XML is exactly what SaveProfilerElement wrote raw, so the plan text
			// survives the round trip unchanged.
			PlanNode data = new PlanNode(node.InnerXml);
			List<ProfilerElement> list = new List<ProfilerElement>(4)
			{
				new ProfilerElement(ProfilerElementType.PlanTree, data),
				new ProfilerElement(ProfilerElementType.PlanDiagram, data),
				new ProfilerElement(ProfilerElementType.TopOperations, data),
				new ProfilerElement(ProfilerElementType.PlanXml, data)
			};
			return new ProfilerElement(ProfilerElementType.Params, data, list);
		}

		protected override ProfilerHistoryElement LoadProfilerResult(XmlNode node)
		{
			ProfilerHistoryElement profilerHistoryElement = base.LoadProfilerResult(node);
			// The first element is the Params root built by LoadProfilerElement; it takes the
			// history's SQL both as its display name and as the plan's statement text.
			ProfilerElement profilerElement = (ProfilerElement)profilerHistoryElement.GetElements().First<IQueryProfilerElement>();
			profilerElement.Name = profilerHistoryElement.SqlText;
			((PlanNode)profilerElement.Data).StatementText = profilerHistoryElement.SqlText;
			return profilerHistoryElement;
		}

		protected override void SaveProfilerElement(XmlWriter writer, ProfilerElement profilerElement)
		{
			// Child view elements are skipped, because they share the root's PlanNode and are
			// recreated on load.
			if (profilerElement.ElementType == ProfilerElementType.Params)
			{
				PlanNode planNode = (PlanNode)profilerElement.Data;
				writer.WriteRaw(planNode.SourceXml);
			}
		}
	}
}
