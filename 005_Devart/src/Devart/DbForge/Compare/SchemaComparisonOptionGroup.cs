using System.ComponentModel;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>The options of a schema comparison.</summary>
    public class SchemaComparisonOptionGroup : OptionGroup
    {
        [Persistent, DefaultValue(false)]
        public bool IgnoreCase { get; set; }

        [Persistent, DefaultValue(true)]
        public bool IgnoreWhiteSpace { get; set; } = true;

        [Persistent, DefaultValue(true)]
        public bool HideSystemSchemas { get; set; } = true;
    }

    /// <summary>The options of a schema synchronization.</summary>
    public class SchemaSynchronizationOptionGroup : OptionGroup
    {
        [DefaultValue(SynchronizeType.File)]
        public SynchronizeType SynchronizeType { get; set; }

        public string SynchronizationFileName { get; set; }

        [Persistent, DefaultValue(true)]
        public bool ExecuteAsSingleTransaction { get; set; } = true;

        [Persistent, DefaultValue(false)]
        public bool DropObjectsOnlyInTarget { get; set; }
    }
}
