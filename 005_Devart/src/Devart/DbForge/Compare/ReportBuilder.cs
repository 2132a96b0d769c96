using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Devart.DbForge.Compare.Report;
using Xlsx = DocumentFormat.OpenXml.Spreadsheet;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Collects the records of a command-line comparison (headers, object lines, errors) and writes the report: with
    /// a renderer by it, else the records in the ReportType (one row a record, one cell a value).
    /// </summary>
    public class ReportBuilder
    {
        public List<KeyValuePair<string, object[]>> Records { get; } = new List<KeyValuePair<string, object[]>>();

        public string FileName { get; set; }

        public ReportType ReportType { get; set; } = ReportType.Html;

        public void AddRecord(string kind, params object[] values)
        {
            Records.Add(new KeyValuePair<string, object[]>(kind, values));
        }

        public IEnumerable<string> GetLines(string kind)
        {
            return Records.Where(r => r.Key == kind).Select(r => string.Join(" ", r.Value.Select(v => v?.ToString())));
        }

        public void RenderReport(IReportRenderer renderer)
        {
            if (string.IsNullOrEmpty(FileName))
                return;
            if (renderer != null)
            {
                renderer.Render(FileName);
                return;
            }
            List<string[]> rows = Records.Select(r => r.Value.Select(v => v?.ToString() ?? string.Empty).ToArray()).ToList();
            if (ReportType == ReportType.Csv)
                File.WriteAllLines(FileName, rows.Select(DataComparisonCsvReportRenderer<IComparisonObject>.Line), new UTF8Encoding(false));
            else if (ReportType == ReportType.Xlsx)
                WriteWorkbook(rows);
            else
                File.WriteAllText(FileName, "<!DOCTYPE html>\n<html>\n<head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(Path.GetFileNameWithoutExtension(FileName)) + "</title></head>\n<body>\n<table>\n"
                    + string.Concat(rows.Select(r => "<tr>" + string.Concat(r.Select(v => "<td>" + WebUtility.HtmlEncode(v) + "</td>")) + "</tr>\n")) + "</table>\n</body>\n</html>\n", new UTF8Encoding(false));
        }

        /// <summary>An Office Open XML workbook with one sheet of the rows.</summary>
        private void WriteWorkbook(IEnumerable<string[]> rows)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(FileName, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbook = document.AddWorkbookPart();
                workbook.Workbook = new Xlsx.Workbook(new Xlsx.Sheets());
                var data = new Xlsx.SheetData();
                foreach (string[] row in rows)
                    DataComparisonXlsReportRenderer.Row(data, row);
                DataComparisonXlsReportRenderer.AddSheet(workbook, data, "Summary");
            }
        }
    }
}
