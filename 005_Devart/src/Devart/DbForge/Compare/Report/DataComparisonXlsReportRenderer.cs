using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.Compare.Cache;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Devart.DbForge.Compare.Report
{
    /// <summary>
    /// The spreadsheet data comparison report, as an Office Open XML workbook (.xlsx): a summary sheet (the sides' details and one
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

        private static Cell ToCell(object value)
        {
            if (value is int || value is long)
                return new Cell { DataType = CellValues.Number, CellValue = new CellValue(System.Convert.ToString(value, cultureInfo)) };
            return new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(System.Convert.ToString(value, cultureInfo) ?? string.Empty) { Space = SpaceProcessingModeValues.Preserve }) };
        }

        internal static void Row(SheetData sheet, params object[] values)
        {
            var row = new Row();
            foreach (object value in values)
                row.Append(ToCell(value));
            sheet.Append(row);
        }

        internal static void AddSheet(WorkbookPart workbook, SheetData data, string name)
        {
            var part = workbook.AddNewPart<WorksheetPart>();
            part.Worksheet = new Worksheet(data);
            Sheets sheets = workbook.Workbook.Sheets;
            // A sheet name has at most 31 characters and none of []:*?/\.
            name = new string(name.Select(c => "[]:*?/\\".IndexOf(c) >= 0 ? '_' : c).Take(31).ToArray());
            sheets.Append(new Sheet { Id = workbook.GetIdOfPart(part), SheetId = (uint)sheets.ChildElements.Count + 1, Name = name });
        }

        public override void Render(string fileName)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbook = document.AddWorkbookPart();
                workbook.Workbook = new Workbook(new Sheets());
                var xml = new SheetData();
                Row(xml, CompareSR.ReportSource);
                foreach (KeyValuePair<string, object> item in GetProviderInfo(Comparison.SourceProvider))
                    Row(xml, item.Key, item.Value);
                Row(xml, CompareSR.ReportTarget);
                foreach (KeyValuePair<string, object> item in GetProviderInfo(Comparison.TargetProvider))
                    Row(xml, item.Key, item.Value);
                Row(xml, CompareSR.ReportObject, CompareSR.ReportStatus, CompareSR.ReportDifferent, CompareSR.ReportOnlyInSource, CompareSR.ReportOnlyInTarget, CompareSR.ReportIdentical);
                foreach (DataComparisonObject item in ReportedObjects)
                    Row(xml, item.Name, StatusText(item), item.Different.Count, item.OnlyInSource.Count, item.OnlyInTarget.Count, item.Identical.Count);
                AddSheet(workbook, xml, "Summary");
                int sheet = 0;
                if (Options.IncludeRows)
                    foreach (DataComparisonObject item in ReportedObjects)
                    {
                        if (item.Different.Count + item.OnlyInSource.Count + item.OnlyInTarget.Count == 0)
                            continue;
                        xml = new SheetData();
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
                        AddSheet(workbook, xml, (++sheet).ToString(cultureInfo) + " " + item.Target?.Name);
                    }
            }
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
