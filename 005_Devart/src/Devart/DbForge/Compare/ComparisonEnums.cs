using System;

namespace Devart.DbForge.Compare
{
    /// <summary>What a comparison compares.</summary>
    public enum ComparisonType
    {
        Schema,
        Data
    }

    /// <summary>How the mapping is redone: from scratch, kept, remapped, or only for objects of different names.</summary>
    public enum ResetMapType
    {
        Default,
        None,
        Remap,
        ForDifferentNames
    }

    /// <summary>The status-bar messages of a comparison.</summary>
    public enum ComparisonMessageType
    {
        Foundobjects,
        Comparing,
        Mapping
    }

    /// <summary>Report formats.</summary>
    [Flags]
    public enum ReportType
    {
        None = 0,
        Html = 1,
        HTML = Html,
        Xlsx = 2,
        Csv = 4
    }

    /// <summary>Which steps of a comparison a wizard change asks to redo.</summary>
    [Flags]
    public enum CompareOperationType
    {
        None = 0,
        Describe = 1,
        Mapping = 2,
        MappingData = 4,
        Compare = 8,
        ResolveConflicts = 16
    }

    /// <summary>Statements of a data synchronization script.</summary>
    public enum StatementType
    {
        Insert,
        Update,
        Delete,
        TableDisableDmlTrigger,
        TableEnableDmlTrigger,
        TableDisableConstraint,
        TableEnableConstraint,
        TableDisableForeignKey,
        TableEnableForeignKey
    }
}
