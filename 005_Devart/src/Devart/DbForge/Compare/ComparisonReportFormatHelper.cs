using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>The report options a comparison offers (the formats its renderers write).</summary>
    public class ComparisonReportFormatHelper
    {
        public ComparisonReportFormatHelper(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public ComparisonReportOptionGroup OptionGroup { get; private set; }

        public virtual void Initialize(ComparisonType comparisonType)
        {
            OptionGroup = new ComparisonReportOptionGroup
            {
                EnabledReports = comparisonType == ComparisonType.Data ? ReportType.Xlsx | ReportType.Csv : ReportType.None
            };
        }
    }
}
