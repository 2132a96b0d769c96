using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>The options of a data comparison: its comparison and synchronization option groups.</summary>
    public interface IDataComparisonOptions : IOptionGroup
    {
        IOptionGroup ComparisonOptions { get; set; }

        IOptionGroup SynchronizationOptions { get; set; }
    }
}
