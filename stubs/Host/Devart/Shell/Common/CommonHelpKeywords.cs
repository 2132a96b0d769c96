// Stand-in for the host IDE framework (Devart.Shell.Common): the help keyword tables the parts add to (keyword to help
// topic number, keyword to web page name).
using System.Collections;
using System.Collections.Generic;

namespace Devart.Shell.Common
{
    public static class CommonHelpKeywords
    {
        public const string OptionsEnvironmentDocumentCategories = "Devart.Shell.OptionsEnvironmentDocumentCategories";

        private static readonly Hashtable keywordTable = new Hashtable();
        private static readonly Dictionary<string, string> webKeywordTable = new Dictionary<string, string>();

        public static void AddKeywordTable(Hashtable table)
        {
            lock (keywordTable)
            {
                foreach (DictionaryEntry entry in table)
                    keywordTable[entry.Key] = entry.Value;
            }
        }

        public static void AddWebKeywordTable(IDictionary<string, string> table)
        {
            lock (webKeywordTable)
            {
                foreach (KeyValuePair<string, string> entry in table)
                    webKeywordTable[entry.Key] = entry.Value;
            }
        }

        /// <summary>The web help page of a keyword, or null.</summary>
        public static string GetWebPage(string keyword)
        {
            lock (webKeywordTable)
                return keyword != null && webKeywordTable.TryGetValue(keyword, out string page) ? page : null;
        }
    }
}
