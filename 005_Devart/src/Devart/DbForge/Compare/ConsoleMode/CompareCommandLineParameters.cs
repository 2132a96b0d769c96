using Devart.Shell;

namespace Devart.DbForge.Compare.ConsoleMode
{
    /// <summary>What a wizard's "save as command line" writes: the sides, the options, the sync and report outputs.</summary>
    public class CompareCommandLineParameters
    {
        public ComparisonType ComparisonType { get; set; }

        public IMetadataProvider SourceProvider { get; set; }

        public IMetadataProvider TargetProvider { get; set; }

        public IOptionGroup DefaultComparisonOptions { get; set; }

        public IOptionGroup DefaultSynchronizationOptions { get; set; }

        public IOptionGroup ComparisonOptions { get; set; }

        public IOptionGroup SynchronizationOptions { get; set; }

        public string SyncFile { get; set; }

        public SynchronizeType SynchronizeType { get; set; }

        public string CompFile { get; set; }

        public ComparisonReportOptionGroup ReportOptionGroup { get; set; }
    }
}
