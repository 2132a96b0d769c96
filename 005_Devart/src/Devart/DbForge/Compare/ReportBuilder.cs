using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Collects the records of a command-line comparison (headers, object lines, errors) and writes the report: with
    /// a renderer by it, else as the records' text.
    /// </summary>
    public class ReportBuilder
    {
        public List<KeyValuePair<string, object[]>> Records { get; } = new List<KeyValuePair<string, object[]>>();

        public string FileName { get; set; }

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
            File.WriteAllLines(FileName, Records.Select(r => string.Join(" ", r.Value.Select(v => v?.ToString()))));
        }
    }
}
