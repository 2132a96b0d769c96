using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>A comparison of two storages (databases).</summary>
    public interface IStorageComparison
    {
        IMetadataProvider SourceProvider { get; set; }

        IMetadataProvider TargetProvider { get; set; }

        /// <summary>The comparison options.</summary>
        IOptionGroup Options { get; set; }

        string ComparisonOptionsId { get; }

        bool IsRunning { get; }

        bool CheckProperties();

        /// <summary>Describes, maps and compares, on the calling thread.</summary>
        void Compare();

        /// <summary>True when some compared pair differs or exists on one side only.</summary>
        bool HasDifferences { get; }
    }

    public interface IDataComparison : IStorageComparison
    {
    }
}
