/*
 * Supplies the XML view with the raw EXPLAIN XML of an element's PlanNode.
 */
using Devart.DbForge.QueryProfiler;

namespace QueryPlanViews
{
	internal class PlanXmlViewer : PlanXmlView
	{
		public override string GetPlanXml(IQueryProfilerElement element)
		{
			return ((PlanNode)element.Data).SourceXml;
		}
	}
}
