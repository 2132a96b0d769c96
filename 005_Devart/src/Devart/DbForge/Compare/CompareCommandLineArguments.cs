using System;
using System.Collections.Generic;
using System.Linq;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// The short command-line names of the comparison and synchronization options (option member name -> switch
    /// name). An option may also be given by its member name. A switch marked allowWithoutValue means "yes" when it
    /// is given without a value.
    /// </summary>
    public class CompareCommandLineArguments
    {
        private readonly Dictionary<string, string> shortNames = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly HashSet<string> withoutValue = new HashSet<string>(StringComparer.Ordinal);

        public CompareCommandLineArguments()
        {
            AddOption("CompareTables", "comptables");
            AddOption("CompareViews", "compviews");
            AddOption("IgnoreBlobColumns", "miblob");
            AddOption("IgnoreCase", "ic");
            AddOption("IsIgnoreTime", "it");
            AddOption("IgnoreLeadingSpaces", "ils");
            AddOption("IgnoreTrailingSpaces", "its");
            AddOption("IgnoreEndOfLine", "ieol");
            AddOption("RoundFloatTypes", "rft");
            AddOption("IsEmptyStringEqualsNull", "esn");
            AddOption("DisableDmlTriggers", "nodmltr");
            AddOption("DisableForeignKeys", "nofk");
            AddOption("DropKeys", "dropkeys");
            AddOption("DropCheckConstraints", "nocheck");
            AddOption("RestoreConstraintsWithCheck", "check");
        }

        protected void AddOption(string optionName, string shortName)
        {
            AddOption(optionName, shortName, false);
        }

        protected void AddOption(string optionName, string shortName, bool allowWithoutValue)
        {
            shortNames[optionName] = shortName;
            if (allowWithoutValue)
                withoutValue.Add(optionName);
            else
                withoutValue.Remove(optionName);
        }

        protected void RemoveOption(string optionName)
        {
            shortNames.Remove(optionName);
            withoutValue.Remove(optionName);
        }

        public bool HasOption(string optionName) => shortNames.ContainsKey(optionName);

        public string GetShortName(string optionName) => shortNames.TryGetValue(optionName, out string name) ? name : null;

        public bool AllowsWithoutValue(string optionName) => withoutValue.Contains(optionName);

        /// <summary>The option member name of a switch (its short name or the member name itself, in any case).</summary>
        public string FindOption(string switchName, IEnumerable<string> optionNames)
        {
            string byShort = shortNames.FirstOrDefault(p => string.Equals(p.Value, switchName, StringComparison.OrdinalIgnoreCase)).Key;
            if (byShort != null && optionNames.Contains(byShort))
                return byShort;
            return optionNames.FirstOrDefault(n => string.Equals(n, switchName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
