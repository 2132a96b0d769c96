using System.Collections.Generic;
using Devart.DbForge.Compare;
using Devart.Shell;

namespace Devart.DbForge.Synchronization.Schema
{
    /// <summary>The action plan of a schema synchronization: the drop and create steps, in script order.</summary>
    public class SchemaPlanSynchronizationStrategy
    {
        public SchemaPlanSynchronizationStrategy(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public IList<string> GetPlan(SchemaSynchronization synchronization)
        {
            var plan = new List<string>();
            foreach (SchemaComparisonObject item in synchronization.Comparison.Objects)
                if (item.Included && item.Status != ComparisonStatus.Equal)
                    plan.Add(item.ObjectType + " " + item.Name + ": " + item.Status);
            return plan;
        }
    }
}
