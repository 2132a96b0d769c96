using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Devart.DbForge.Compare.Cache;

namespace Devart.DbForge.Compare.Report
{
    /// <summary>The CSV data comparison report: the sides' details, then one line per object with its row counts.</summary>
    public class DataComparisonCsvReportRenderer<T> : DataComparisonReportRenderer where T : IComparisonObject
    {
        public DataComparisonCsvReportRenderer(ComparisonReportOptionGroup options, DataComparison comparison, IDataSerializer serializer, IDmlGenerator dmlGenerator)
            : base(options, comparison, serializer, dmlGenerator)
        {
        }

        protected virtual string GetServerName(string connectionSectionName) => string.Empty;

        protected virtual IDatabaseProvider GetProvider(IDatabaseProviderService providerService) => null;

        protected virtual List<string[]> GetProviderInfo(IMetadataProvider provider)
        {
            return new List<string[]> { new[] { CompareSR.ReportObject, provider?.Name } };
        }

        private static string Quote(string value)
        {
            value = value ?? string.Empty;
            return value.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        internal static string Line(IEnumerable<string> values) => string.Join(",", values.Select(Quote));

        public override void Render(string fileName)
        {
            var lines = new List<string>();
            lines.Add(Line(new[] { CompareSR.ReportSource }));
            lines.AddRange(GetProviderInfo(Comparison.SourceProvider).Select(Line));
            lines.Add(Line(new[] { CompareSR.ReportTarget }));
            lines.AddRange(GetProviderInfo(Comparison.TargetProvider).Select(Line));
            lines.Add(string.Empty);
            lines.Add(Line(new[] { CompareSR.ReportObject, CompareSR.ReportStatus, CompareSR.ReportDifferent, CompareSR.ReportOnlyInSource, CompareSR.ReportOnlyInTarget, CompareSR.ReportIdentical }));
            foreach (DataComparisonObject item in ReportedObjects)
                lines.Add(Line(new[]
                {
                    item.Name, StatusText(item), item.Different.Count.ToString(cultureInfo), item.OnlyInSource.Count.ToString(cultureInfo),
                    item.OnlyInTarget.Count.ToString(cultureInfo), item.Identical.Count.ToString(cultureInfo)
                }));
            File.WriteAllLines(fileName, lines, new UTF8Encoding(false));
        }
    }
}
