using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using Devart.DbForge.Compare.Cache;

namespace Devart.DbForge.Compare.Report
{
    /// <summary>
    /// The spreadsheet data comparison report, as an Excel XML workbook: a summary sheet (the sides' details and one
    /// row per object) and one sheet per object with differing rows.
    /// </summary>
    public class DataComparisonXlsReportRenderer : DataComparisonReportRenderer
    {
        public DataComparisonXlsReportRenderer(ComparisonReportOptionGroup options, DataComparison comparison, IDataSerializer serializer, IDmlGenerator dmlGenerator)
            : base(options, comparison, serializer, dmlGenerator)
        {
        }

        protected virtual string GetServerName(string connectionString) => string.Empty;

        protected virtual IDictionary<string, object> GetProviderInfo(IMetadataProvider provider)
        {
            return new Dictionary<string, object> { { CompareSR.ReportObject, provider?.Name } };
        }

        protected virtual IDatabaseProvider GetProvider(IDatabaseProviderService service) => null;

        private static string Cell(object value)
        {
            bool number = value is int || value is long;
            return "<Cell><Data ss:Type=\"" + (number ? "Number" : "String") + "\">" + SecurityElement.Escape(System.Convert.ToString(value, cultureInfo) ?? string.Empty) + "</Data></Cell>";
        }

        private static void Row(StringBuilder xml, params object[] values)
        {
            xml.Append("<Row>");
            foreach (object value in values)
                xml.Append(Cell(value));
            xml.AppendLine("</Row>");
        }

        public override void Render(string fileName)
        {
            var xml = new StringBuilder();
            xml.AppendLine("<?xml version=\"1.0\"?>");
            xml.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            xml.AppendLine("<Worksheet ss:Name=\"Summary\"><Table>");
            Row(xml, CompareSR.ReportSource);
            foreach (KeyValuePair<string, object> item in GetProviderInfo(Comparison.SourceProvider))
                Row(xml, item.Key, item.Value);
            Row(xml, CompareSR.ReportTarget);
            foreach (KeyValuePair<string, object> item in GetProviderInfo(Comparison.TargetProvider))
                Row(xml, item.Key, item.Value);
            Row(xml, CompareSR.ReportObject, CompareSR.ReportStatus, CompareSR.ReportDifferent, CompareSR.ReportOnlyInSource, CompareSR.ReportOnlyInTarget, CompareSR.ReportIdentical);
            foreach (DataComparisonObject item in ReportedObjects)
                Row(xml, item.Name, StatusText(item), item.Different.Count, item.OnlyInSource.Count, item.OnlyInTarget.Count, item.Identical.Count);
            xml.AppendLine("</Table></Worksheet>");
            int sheet = 0;
            if (Options.IncludeRows)
                foreach (DataComparisonObject item in ReportedObjects)
                {
                    if (item.Different.Count + item.OnlyInSource.Count + item.OnlyInTarget.Count == 0)
                        continue;
                    xml.AppendLine("<Worksheet ss:Name=\"" + SecurityElement.Escape((++sheet).ToString(cultureInfo) + " " + item.Target?.Name) + "\"><Table>");
                    var header = new List<object> { string.Empty };
                    foreach (ColumnComparisonObject column in item.CompareColumns)
                        header.Add(column.Name);
                    Row(xml, header.ToArray());
                    foreach (ComparingRecords pair in item.Different)
                    {
                        Row(xml, Values(item, CompareSR.ReportSource, pair.Source));
                        Row(xml, Values(item, CompareSR.ReportTarget, pair.Target));
                    }
                    foreach (Record record in item.OnlyInSource)
                        Row(xml, Values(item, CompareSR.ReportOnlyInSource, record));
                    foreach (Record record in item.OnlyInTarget)
                        Row(xml, Values(item, CompareSR.ReportOnlyInTarget, record));
                    xml.AppendLine("</Table></Worksheet>");
                }
            xml.AppendLine("</Workbook>");
            File.WriteAllText(fileName, xml.ToString(), new UTF8Encoding(false));
        }

        private object[] Values(DataComparisonObject item, string caption, Record record)
        {
            var values = new List<object> { caption };
            for (int i = 0; i < item.CompareColumns.Count; i++)
                values.Add(FormatValue(item.CompareColumns[i], record.Values[i]));
            return values.ToArray();
        }
    }
}
