using System.Collections.Generic;
using DevExpress.Utils;
using QueryPlanViews;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	internal static class PlanToolTipFactory
	{
		public static SuperToolTip GetSuperTipForNode(PlanNode node)
		{
			var toolTip = new PlanSuperToolTip();
			toolTip.Items.Add(new ToolTipTitleItem { Text = node.NodeType() });
			foreach (KeyValuePair<string, object> property in node.PropertyPairs)
			{
				if (property.Key == "Node-Type")
				{
					continue;
				}
				string value = node.GetProperty<string>(property.Key);
				if (!string.IsNullOrEmpty(value))
				{
					toolTip.Items.Add(new ToolTipItem { Text = PlanNode.ToDisplayLabel(property.Key) + ": " + value });
				}
			}
			return toolTip;
		}
	}
}
