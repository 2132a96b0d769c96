using System.ComponentModel;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>The options of a data comparison: what is compared and how values are matched.</summary>
    public class DataComparisonOptionGroup : OptionGroup
    {
        [Persistent, DefaultValue(true)]
        public bool CompareTables { get; set; } = true;

        [Persistent, DefaultValue(true)]
        public bool CompareViews { get; set; } = true;

        [Persistent, DefaultValue(false)]
        public virtual bool IgnoreBlobColumns { get; set; }

        [Persistent, DefaultValue(true)]
        public bool HideSystemSchemas { get; set; } = true;

        [Persistent, DefaultValue(false)]
        public bool IsIgnoreTime { get; set; }

        [Persistent, DefaultValue(false)]
        public bool IgnoreCase { get; set; }

        [Persistent, DefaultValue(false)]
        public bool MappingIgnoreSpaces { get; set; }

        [Persistent, DefaultValue(false)]
        public bool IgnoreEndOfLine { get; set; }

        [Persistent, DefaultValue(false)]
        public bool IgnoreLeadingSpaces { get; set; }

        [Persistent, DefaultValue(false)]
        public bool IgnoreTrailingSpaces { get; set; }

        [Persistent, DefaultValue(false)]
        public bool RoundFloatTypes { get; set; }

        [Persistent, DefaultValue(3)]
        public int RoundFloatTypesUpTo { get; set; } = 3;

        [Persistent, DefaultValue(false)]
        public bool IsEmptyStringEqualsNull { get; set; }

        [Persistent, DefaultValue(false)]
        public bool IgnoreComputedColumns { get; set; }
    }
}
