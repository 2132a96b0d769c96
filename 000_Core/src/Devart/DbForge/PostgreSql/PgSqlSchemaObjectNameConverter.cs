using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Devart.DbForge.PostgreSql
{
    /// <summary>
    /// PostgreSQL names: identifiers are quoted with double quotes (a quote inside is doubled); a name needs quotes
    /// unless it is a lower-case identifier that is no reserved word; parts are joined with dots.
    /// </summary>
    public class PgSqlSchemaObjectNameConverter : ISchemaObjectNameConverter
    {
        private static readonly Regex PlainIdentifier = new Regex("^[a-z_][a-z0-9_$]*$", RegexOptions.CultureInvariant);

        // The reserved key words of PostgreSQL: as names they must be quoted.
        private static readonly HashSet<string> ReservedWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "all", "analyse", "analyze", "and", "any", "array", "as", "asc", "asymmetric", "both", "case", "cast",
            "check", "collate", "column", "constraint", "create", "current_catalog", "current_date", "current_role",
            "current_time", "current_timestamp", "current_user", "default", "deferrable", "desc", "distinct", "do",
            "else", "end", "except", "false", "fetch", "for", "foreign", "from", "grant", "group", "having", "in",
            "initially", "intersect", "into", "lateral", "leading", "limit", "localtime", "localtimestamp", "not",
            "null", "offset", "on", "only", "or", "order", "placing", "primary", "references", "returning", "select",
            "session_user", "some", "symmetric", "table", "then", "to", "trailing", "true", "union", "unique", "user",
            "using", "variadic", "when", "where", "window", "with"
        };

        public static bool IsQuoted(string name)
        {
            return name != null && name.Length >= 2 && name[0] == '"' && name[name.Length - 1] == '"';
        }

        public static bool NeedsQuotes(string name)
        {
            return !PlainIdentifier.IsMatch(name) || ReservedWords.Contains(name);
        }

        public static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        public string Validate(string name, ValidateOptions options)
        {
            if (string.IsNullOrEmpty(name) || IsQuoted(name))
                return name;
            if ((options & (ValidateOptions.QuoteIdentifier | ValidateOptions.DoubleQuote | ValidateOptions.DoubleQuoted)) != 0)
                return Quote(name);
            if ((options & (ValidateOptions.AddQuotes | ValidateOptions.QuoteIfNeeded)) != 0 && NeedsQuotes(name))
                return Quote(name);
            return name;
        }

        public string Validate(string name, bool fullName)
        {
            return name?.Trim();
        }

        public string[] Split(string fullName, bool clearQuotes = true)
        {
            var parts = new List<string>();
            if (fullName == null)
                return parts.ToArray();
            var part = new StringBuilder();
            bool inQuotes = false;
            for (int i = 0; i < fullName.Length; i++)
            {
                char c = fullName[i];
                if (c == '"')
                {
                    if (inQuotes && i + 1 < fullName.Length && fullName[i + 1] == '"')
                    {
                        part.Append(clearQuotes ? "\"" : "\"\"");
                        i++;
                        continue;
                    }
                    inQuotes = !inQuotes;
                    if (!clearQuotes)
                        part.Append(c);
                }
                else if (c == '.' && !inQuotes)
                {
                    parts.Add(part.ToString());
                    part.Clear();
                }
                else
                    part.Append(c);
            }
            parts.Add(part.ToString());
            return parts.ToArray();
        }

        public string Build(SchemaObjectNameFormat format, params string[] parts)
        {
            return Build(format, (IEnumerable<string>)parts);
        }

        public string Build(SchemaObjectNameFormat format, IEnumerable<string> parts)
        {
            ValidateOptions options = format == SchemaObjectNameFormat.QuoteIdentifierIfNeeded ? ValidateOptions.QuoteIfNeeded : ValidateOptions.QuoteIdentifier;
            return string.Join(".", parts.Where(p => !string.IsNullOrEmpty(p)).Select(p => Validate(p, options)));
        }

        public string Build(params string[] parts)
        {
            return Build(SchemaObjectNameFormat.FullName, parts);
        }

        public string ClearQuotes(string name)
        {
            return IsQuoted(name) ? name.Substring(1, name.Length - 2).Replace("\"\"", "\"") : name;
        }

        public int Compare(string name1, string name2, ValidateOptions options)
        {
            if ((options & ValidateOptions.IgnoreQuotes) != 0)
            {
                name1 = ClearQuotes(name1);
                name2 = ClearQuotes(name2);
            }
            else
            {
                name1 = Validate(name1, options);
                name2 = Validate(name2, options);
            }
            return string.Compare(name1, name2, (options & ValidateOptions.IgnoreCase) != 0 ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
        }

        public string DoubleStringQuote(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
