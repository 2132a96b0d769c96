/*
 * Shows the raw properties of one plan node as a two-column Name/Value table, ordered by the
 * node's sorted keys. Names are turned into captions, and values are read as strings, so list
 * properties appear comma-joined.
 */
using System.Collections.Generic;
using System.Data;
using Devart.DbForge.QueryProfiler;

namespace QueryPlanViews
{
    internal class ProfilerPropertyGridControl : ProfilerPropertiesControl
    {
        public ProfilerPropertyGridControl(SqlProfilerControl profilerControl, IDictionary<string, string> propertyDescriptions) : base(profilerControl, propertyDescriptions)
        {
        }

        protected override DataTable GetPropertyTable(IQueryProfilerElement element)
        {
            PlanNode result = (PlanNode)(object)element.Data;
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Name");
            dataTable.Columns.Add("Value");
            // BeginLoadData suspends notifications and constraint checks while the rows are
            // loaded, and the finally block restores them even if a row fails.
            dataTable.BeginLoadData();
            try
            {
                foreach (KeyValuePair<string, object> t in result.PropertyPairs)
                {
                    dataTable.LoadDataRow(new object[]{PlanNode.ToDisplayLabel(t.Key), result.GetProperty<string>(t.Key)}, true);
                }
            } 
            finally
            {
                dataTable.EndLoadData();
            }
            return dataTable;
        }
    }
}
