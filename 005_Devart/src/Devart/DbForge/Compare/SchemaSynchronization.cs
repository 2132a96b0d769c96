using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Devart.DbForge.Utils;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Makes the target's schema match the source's: drops the objects only in the target and the different ones
    /// (dependents first), then creates the objects only in the source and the different ones again (each after what
    /// it depends on); a table in both is altered in place instead, in two parts at those two places (a sequence, and a
    /// function whose parameters and result stay, at the second). The unchanged objects that depend on a dropped one
    /// are dropped before it and created again after it. The script goes to the SynchronizationFileName or runs on the
    /// target.
    /// </summary>
    public class SchemaSynchronization : IStorageSynchronization
    {
        public SchemaSynchronization(SchemaComparison comparison, IOptionGroup options)
        {
            Comparison = comparison;
            Options = options;
        }

        public SchemaComparison Comparison { get; }

        public IOptionGroup Options { get; }

        public IMetadataProvider SourceProvider => Comparison.SourceProvider;

        public IMetadataProvider TargetProvider => Comparison.TargetProvider;

        public bool SourceToTargetDirection => true;

        private static int Order(SchemaComparisonObject item) => Array.IndexOf(SchemaComparison.TypeOrder, item.ObjectType);

        /// <summary>
        /// The items in creation order on one side: each after the items it depends on there, else by type; a cycle is
        /// broken by type.
        /// </summary>
        private static List<SchemaComparisonObject> CreationOrder(IEnumerable<SchemaComparisonObject> items, Func<SchemaComparisonObject, IDbObject> side)
        {
            List<SchemaComparisonObject> left = items.OrderBy(Order).ToList();
            var result = new List<SchemaComparisonObject>();
            while (left.Count > 0)
            {
                var waiting = new HashSet<long>(left.Select(o => side(o).ObjectId));
                SchemaComparisonObject next = left.FirstOrDefault(o => !((CatalogObject)side(o)).DependsOn.Any(id => id != side(o).ObjectId && waiting.Contains(id))) ?? left[0];
                left.Remove(next);
                result.Add(next);
            }
            return result;
        }

        public string GenerateScript()
        {
            List<SchemaComparisonObject> items = Comparison.Objects.Where(o => o.Included && o.Status != ComparisonStatus.Equal).ToList();
            // An unchanged object (not a table) that depends in the target on one dropped or altered (a view or trigger on a
            // column whose type changes) goes and comes back with it.
            var dropped = new HashSet<long>(items.Where(o => o.Target != null).Select(o => o.Target.ObjectId));
            List<SchemaComparisonObject> unchanged = Comparison.Objects.Where(o => o.Status == ComparisonStatus.Equal && o.ObjectType != "Table").ToList();
            SchemaComparisonObject next;
            while ((next = unchanged.FirstOrDefault(o => ((CatalogObject)o.Target).DependsOn.Any(dropped.Contains))) != null)
            {
                unchanged.Remove(next);
                items.Add(next);
                dropped.Add(next.Target.ObjectId);
            }
            var script = new StringBuilder();
            List<SchemaComparisonObject> drops = CreationOrder(items.Where(o => o.Target != null), o => o.Target);
            drops.Reverse();
            foreach (string text in drops.Select(Comparison.GetDropScript).Concat(CreationOrder(items.Where(o => o.Source != null), o => o.Source).Select(Comparison.GetCreateScript)))
                if (text.Trim().Length > 0)
                    script.AppendLine(text.Trim()).AppendLine();
            return script.ToString();
        }

        public void Synchronize()
        {
            string script = GenerateScript();
            SynchronizeType type = Options.IsOptionSupported("SynchronizeType") ? Options.GetValue<SynchronizeType>("SynchronizeType") : SynchronizeType.File;
            if (type == SynchronizeType.Execute)
            {
                // In one transaction unless ExecuteAsSingleTransaction (/tran) is off: a failing statement then leaves the target as it was.
                var target = (DatabaseMetadataProvider)TargetProvider;
                QueryHelper.ExecuteScript(target.ConnectionSupport, script, target.SchemaName,
                    !Options.IsOptionSupported("ExecuteAsSingleTransaction") || Options.GetValue<bool>("ExecuteAsSingleTransaction"));
            }
            else
                File.WriteAllText(Options.GetValue<string>("SynchronizationFileName"), script, new UTF8Encoding(false));
        }
    }
}
