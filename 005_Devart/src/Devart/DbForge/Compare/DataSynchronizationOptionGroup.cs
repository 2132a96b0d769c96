using System.ComponentModel;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>The options of a data synchronization: where the script goes and what is disabled around it.</summary>
    public class DataSynchronizationOptionGroup : OptionGroup
    {
        [DefaultValue(SynchronizeType.File)]
        public SynchronizeType SynchronizeType { get; set; }

        public string SynchronizationFileName { get; set; }

        public string SynchronizationEditorFileName { get; set; }

        [Persistent, DefaultValue(true)]
        public virtual bool BulkInsert { get; set; } = true;

        [Persistent, DefaultValue(false)]
        public virtual bool DropCheckConstraints { get; set; }

        [Persistent, DefaultValue(false)]
        public bool DropKeys { get; set; }

        [Persistent, DefaultValue(false)]
        public bool DisableForeignKeys { get; set; }

        [Persistent, DefaultValue(false)]
        public bool DisableDmlTriggers { get; set; }

        [Persistent, DefaultValue(false)]
        public bool DisableDdlTriggers { get; set; }

        [Persistent, DefaultValue(true)]
        public bool ExecuteAsSingleTransaction { get; set; } = true;
    }
}
