using System.IO;
using System.Net;
using System.Text;
using Devart.DbForge.Compare.Cache;

namespace Devart.DbForge.Compare.Report
{
    /// <summary>The HTML data comparison report: the two sides, a summary line per object, and the differing rows.</summary>
    public class DataComparisonHtmlReportRenderer : DataComparisonReportRenderer
    {
        public DataComparisonHtmlReportRenderer(ComparisonReportOptionGroup options, DataComparison comparison, IDataSerializer serializer, IDmlGenerator dmlGenerator)
            : base(options, comparison, serializer, dmlGenerator)
        {
        }

        protected virtual string GetProviderHtml(IMetadataProvider provider) => string.Empty;

        protected virtual IDatabaseProvider GetDatabaseProvider(IDatabaseProviderService service) => null;

        protected virtual string GetServerName(string connectionString) => string.Empty;

        private static string Encode(string text) => WebUtility.HtmlEncode(text ?? string.Empty);

        public override void Render(string fileName)
        {
            var html = new StringBuilder();
            IDatabaseProvider provider = ProviderService != null ? GetDatabaseProvider(ProviderService) : null;
            html.AppendLine("<!DOCTYPE html>");
            html.AppendLine("<html><head><meta charset=\"utf-8\"/><title>" + Encode(CompareSR.ReportTitle) + "</title></head><body>");
            html.AppendLine("<h1>" + Encode(CompareSR.ReportTitle) + (provider != null ? " (" + Encode(provider.Name) + ")" : string.Empty) + "</h1>");
            AppendSide(html, CompareSR.ReportSource, Comparison.SourceProvider);
            AppendSide(html, CompareSR.ReportTarget, Comparison.TargetProvider);
            html.AppendLine("<table border=\"1\"><tr><th>" + Encode(CompareSR.ReportObject) + "</th><th>" + Encode(CompareSR.ReportStatus) + "</th><th>"
                + Encode(CompareSR.ReportDifferent) + "</th><th>" + Encode(CompareSR.ReportOnlyInSource) + "</th><th>" + Encode(CompareSR.ReportOnlyInTarget)
                + "</th><th>" + Encode(CompareSR.ReportIdentical) + "</th></tr>");
            foreach (DataComparisonObject item in ReportedObjects)
                html.AppendFormat(cultureInfo, "<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td></tr>", Encode(item.Name), Encode(StatusText(item)),
                    item.Different.Count, item.OnlyInSource.Count, item.OnlyInTarget.Count, item.Identical.Count).AppendLine();
            html.AppendLine("</table>");
            if (Options.IncludeRows)
                foreach (DataComparisonObject item in ReportedObjects)
                    AppendRows(html, item);
            html.AppendLine("</body></html>");
            File.WriteAllText(fileName, html.ToString(), new UTF8Encoding(false));
        }

        private void AppendSide(StringBuilder html, string caption, IMetadataProvider provider)
        {
            html.AppendLine("<h2>" + Encode(caption) + "</h2>");
            html.AppendLine("<table>");
            html.AppendLine(GetProviderHtml(provider));
            html.AppendLine("</table>");
        }

        private void AppendRows(StringBuilder html, DataComparisonObject item)
        {
            if (item.Different.Count + item.OnlyInSource.Count + item.OnlyInTarget.Count == 0)
                return;
            html.AppendLine("<h3>" + Encode(item.Name) + "</h3>");
            html.Append("<table border=\"1\"><tr><th></th>");
            foreach (ColumnComparisonObject column in item.CompareColumns)
                html.Append("<th>" + Encode(column.Name) + "</th>");
            html.AppendLine("</tr>");
            foreach (ComparingRecords pair in item.Different)
            {
                AppendRow(html, item, CompareSR.ReportSource, pair.Source);
                AppendRow(html, item, CompareSR.ReportTarget, pair.Target);
            }
            foreach (Record record in item.OnlyInSource)
                AppendRow(html, item, CompareSR.ReportOnlyInSource, record);
            foreach (Record record in item.OnlyInTarget)
                AppendRow(html, item, CompareSR.ReportOnlyInTarget, record);
            html.AppendLine("</table>");
        }

        private void AppendRow(StringBuilder html, DataComparisonObject item, string caption, Record record)
        {
            html.Append("<tr><td>" + Encode(caption) + "</td>");
            for (int i = 0; i < item.CompareColumns.Count; i++)
                html.Append("<td>" + Encode(FormatValue(item.CompareColumns[i], record.Values[i])) + "</td>");
            html.AppendLine("</tr>");
        }
    }
}
