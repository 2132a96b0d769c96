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
    /// (dependents first), then creates the objects only in the source and the different ones again (in creation
    /// order); the script goes to the SynchronizationFileName or runs on the target.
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

        public string GenerateScript()
        {
            List<SchemaComparisonObject> items = Comparison.Objects.Where(o => o.Included && o.Status != ComparisonStatus.Equal).ToList();
            var script = new StringBuilder();
            foreach (SchemaComparisonObject item in items.Where(o => o.Target != null).OrderByDescending(Order))
                script.AppendLine(Comparison.GetDropScript(item).Trim()).AppendLine();
            foreach (SchemaComparisonObject item in items.Where(o => o.Source != null).OrderBy(Order))
                script.AppendLine(item.SourceDdl.Trim()).AppendLine();
            return script.ToString();
        }

        public void Synchronize()
        {
            string script = GenerateScript();
            SynchronizeType type = Options.IsOptionSupported("SynchronizeType") ? Options.GetValue<SynchronizeType>("SynchronizeType") : SynchronizeType.File;
            if (type == SynchronizeType.Execute)
            {
                var target = (DatabaseMetadataProvider)TargetProvider;
                QueryHelper.ExecuteScript(target.ConnectionSupport, script, target.SchemaName);
            }
            else
                File.WriteAllText(Options.GetValue<string>("SynchronizationFileName"), script, new UTF8Encoding(false));
        }
    }
}
