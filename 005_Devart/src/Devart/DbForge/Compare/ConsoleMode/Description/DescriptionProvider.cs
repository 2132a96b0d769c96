using System.Collections.Generic;
using System.Text;
using Devart.Shell;

namespace Devart.DbForge.Compare.ConsoleMode.Description
{
    /// <summary>The help texts of the compare verbs: the verbs, the general samples and how samples are shown.</summary>
    public class DescriptionProvider
    {
        public DescriptionProvider(CompareCommandLineProvider commandLineProvider)
        {
            CommandLineProvider = commandLineProvider;
        }

        protected CompareCommandLineProvider CommandLineProvider { get; }

        /// <summary>What the /source and /target switches take for a live database.</summary>
        protected virtual string ConnectToLiveDbDescription => "host=<host>;port=<port>;user=<user>;password=<password>;database=<database>";

        public string SourceTargetValueDescription => ConnectToLiveDbDescription;

        public virtual IDictionary<string, string> GetArgumentsDescription()
        {
            return new Dictionary<string, string>();
        }

        /// <summary>Samples of a verb (mode); command asks for one switch's samples.</summary>
        public virtual string GetSamples(string mode, string command, CommandLineOutputFormatType format)
        {
            var text = new StringBuilder();
            string connection = "host=127.0.0.1;port=5432;user=postgres;password=secret;database=";
            text.AppendLine("/" + mode + " /source:\"" + connection + "db1\" /target:\"" + connection + "db2\" /report:\"report.html\" /reportformat:html");
            text.AppendLine("/" + mode + " /source:\"" + connection + "db1\" /target:\"" + connection + "db2\" /sync:\"sync.sql\" /log:\"compare.log\"");
            text.AppendLine("/" + mode + " /source:\"" + connection + "db1\" /target:\"" + connection + "db2\" /sync");
            return FormatSamples(text.ToString(), format);
        }

        /// <summary>Shows sample lines as the output format wants them (HTML: one paragraph each).</summary>
        protected string FormatSamples(string samples, CommandLineOutputFormatType format)
        {
            if (string.IsNullOrEmpty(samples) || format != CommandLineOutputFormatType.Html)
                return samples;
            var html = new StringBuilder();
            foreach (string line in samples.Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries))
                html.Append("<p>").Append(System.Net.WebUtility.HtmlEncode(line)).Append("</p>");
            return html.ToString();
        }
    }
}
