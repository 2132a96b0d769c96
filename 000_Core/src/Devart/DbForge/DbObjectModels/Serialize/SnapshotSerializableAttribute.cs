using System;

namespace Devart.DbForge.DbObjectModels.Serialize
{
    /// <summary>Marks a model property that a snapshot writes and reads back.</summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class SnapshotSerializableAttribute : Attribute
    {
    }
}
