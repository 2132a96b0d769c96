using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>The options of a schema comparison: its comparison and synchronization option groups.</summary>
    public interface ISchemaComparisonOptions : IOptionGroup
    {
        IOptionGroup ComparisonOptions { get; set; }

        IOptionGroup SynchronizationOptions { get; set; }
    }
}
