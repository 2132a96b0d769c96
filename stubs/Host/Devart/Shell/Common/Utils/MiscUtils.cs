// Stand-in for the host IDE framework's utilities (Devart.Shell.Common.Utils.MiscUtils): only the members the parts call.
using System;
using System.Diagnostics;

namespace Devart.Shell.Common.Utils
{
    public static class MiscUtils
    {
        /// <summary>Opens a link; the host opens it with the system's handler (a test may put its own opener here).</summary>
        public static Action<string> LinkOpener { get; set; } = link => Process.Start(new ProcessStartInfo(link) { UseShellExecute = true });

        public static void OpenLinkNewWindow(string link)
        {
            if (string.IsNullOrEmpty(link))
                return;
            try
            {
                LinkOpener(link);
            }
            catch (Exception ex)
            {
                Tracer.WriteException(ex);
            }
        }

        /// <summary>Whether failures should surface to a developer rather than only be traced: true under a debugger.</summary>
        /// <summary>Null or DBNull.</summary>
        public static bool IsNull(object value) => value == null || value is DBNull;

        /// <summary>Writes the text for an E'...' literal: ' and \ doubled.</summary>
        public static void EscapeString(string value, System.IO.TextWriter writer)
        {
            foreach (char c in value ?? string.Empty)
            {
                if (c == '\'' || c == '\\')
                    writer.Write(c);
                writer.Write(c);
            }
        }

        public static bool DiagnosticAllowed()
        {
            return Debugger.IsAttached;
        }

        /// <summary>Shows the help topic of an F1 keyword; the stand-in host has no help files, so nothing is shown (false).</summary>
        public static bool ShowHelpFromF1Keyword(string keyword)
        {
            return ServiceManager.Help.ShowHelpFromF1Keyword(keyword);
        }

        /// <summary>
        /// Builds a regular expression from a search text. With <paramref name="useWildCards"/>, '*' matches any run
        /// of characters and '?' one character; with <paramref name="useEscapes"/>, '\*', '\?' and '\\' stand for the
        /// characters themselves (a lone trailing '\' is an ArgumentException). With <paramref name="wholeWord"/> the
        /// match must start and end at word boundaries.
        /// </summary>
        public static string GetRegexpPattern(string text, bool useWildCards, bool wholeWord, bool useEscapes)
        {
            var pattern = new System.Text.StringBuilder();
            text = text ?? string.Empty;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (useEscapes && c == '\\')
                {
                    if (i == text.Length - 1)
                        throw new ArgumentException("The search text ends with an escape character.", nameof(text));
                    pattern.Append(System.Text.RegularExpressions.Regex.Escape(text[++i].ToString()));
                }
                else if (useWildCards && c == '*')
                    pattern.Append(".*");
                else if (useWildCards && c == '?')
                    pattern.Append('.');
                else
                    pattern.Append(System.Text.RegularExpressions.Regex.Escape(c.ToString()));
            }
            string result = wholeWord ? "\\b" + pattern + "\\b" : pattern.ToString();
            new System.Text.RegularExpressions.Regex(result);
            return result;
        }

        /// <summary>
        /// Builds the text of a SQL LIKE pattern from a search text: '*' and '?' become '%' and '_' with
        /// <paramref name="useWildCards"/>, a literal '%', '_' or '\' is escaped with '\', a quote is doubled. Unless
        /// <paramref name="matchWhole"/>, the pattern matches the text anywhere in a value.
        /// </summary>
        public static string GetSqlPattern(string text, bool useWildCards, bool matchWhole)
        {
            var pattern = new System.Text.StringBuilder();
            text = text ?? string.Empty;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i < text.Length - 1 && (text[i + 1] == '*' || text[i + 1] == '?' || text[i + 1] == '\\'))
                    c = text[++i];
                else if (useWildCards && c == '*')
                {
                    pattern.Append('%');
                    continue;
                }
                else if (useWildCards && c == '?')
                {
                    pattern.Append('_');
                    continue;
                }
                if (c == '%' || c == '_' || c == '\\')
                    pattern.Append('\\');
                else if (c == '\'')
                    pattern.Append('\'');
                pattern.Append(c);
            }
            return matchWhole ? pattern.ToString() : "%" + pattern + "%";
        }

        /// <summary>True when the text holds a '*' or '?' that is not escaped with '\\'.</summary>
        public static bool WildCardExist(string text)
        {
            text = text ?? string.Empty;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\')
                    i++;
                else if (text[i] == '*' || text[i] == '?')
                    return true;
            }
            return false;
        }

        /// <summary>Puts the data on the clipboard in the given format (DataFormats name).</summary>
        public static void SetDataToClipboard(object data, string format)
        {
            if (data != null)
                System.Windows.Forms.Clipboard.SetData(format, data);
        }
    }
}
