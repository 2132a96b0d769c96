using System.ComponentModel;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>The options of a comparison report: its format, the formats offered, and the file.</summary>
    public class ComparisonReportOptionGroup : OptionGroup
    {
        [DefaultValue(ReportType.Html)]
        public ReportType ReportType { get; set; } = ReportType.Html;

        public ReportType EnabledReports { get; set; } = ReportType.Html;

        public string FileName { get; set; }

        /// <summary>Lists only the objects that differ.</summary>
        public bool DifferentOnly { get; set; }

        /// <summary>Writes the differing rows, not only the counts.</summary>
        public bool IncludeRows { get; set; } = true;
    }
}
