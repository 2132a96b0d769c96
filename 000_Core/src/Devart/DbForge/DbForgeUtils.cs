using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Devart.DbForge
{
    /// <summary>Shared helpers of the providers (other members live in further partial files).</summary>
    public static partial class DbForgeUtils
    {
        public static string Format(string template, IEnumerable<KeyValuePair<string, object>> values)
        {
            return Format(template, values, '{', '}');
        }

        /// <summary>
        /// Fills a template: <c>{name}</c> becomes the value's text; <c>{if(flag)}…{elseif(flag)}…{else}…{endif}</c> keeps the
        /// branch of the first flag that is a boxed true. Braces that hold nothing known stay as they are.
        /// </summary>
        public static string Format(string template, IEnumerable<KeyValuePair<string, object>> values, char open, char close)
        {
            if (string.IsNullOrEmpty(template))
                return template;
            var map = new Dictionary<string, object>(StringComparer.Ordinal);
            if (values != null)
                foreach (var pair in values)
                    map[pair.Key] = pair.Value;
            var result = new StringBuilder(template.Length);
            int position = 0;
            FormatBlock(template, ref position, map, open, close, result, true, out _);
            return result.ToString();
        }

        // Copies text up to the end of the block (an {elseif}, {else} or {endif} of this level, or the end of the text).
        private static void FormatBlock(string template, ref int position, Dictionary<string, object> map, char open, char close,
            StringBuilder output, bool active, out string stop)
        {
            stop = null;
            while (position < template.Length)
            {
                char c = template[position];
                int end = c == open ? template.IndexOf(close, position + 1) : -1;
                if (end < 0)
                {
                    if (active)
                        output.Append(c);
                    position++;
                    continue;
                }
                string directive = template.Substring(position + 1, end - position - 1).Trim();
                if (directive == "else" || directive == "endif" || directive.StartsWith("elseif(", StringComparison.Ordinal))
                {
                    position = end + 1;
                    stop = directive;
                    return;
                }
                if (directive.StartsWith("if(", StringComparison.Ordinal) && directive.EndsWith(")", StringComparison.Ordinal))
                {
                    position = end + 1;
                    bool taken = false;
                    bool condition = IsSet(map, directive.Substring(3, directive.Length - 4));
                    while (true)
                    {
                        bool branch = active && !taken && condition;
                        FormatBlock(template, ref position, map, open, close, output, branch, out string branchStop);
                        taken |= condition;
                        if (branchStop == null || branchStop == "endif")
                            break;
                        condition = branchStop == "else" || IsSet(map, branchStop.Substring(7, branchStop.Length - 8));
                    }
                    continue;
                }
                if (map.TryGetValue(directive, out object value))
                {
                    if (active)
                        output.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
                    position = end + 1;
                    continue;
                }
                if (active)
                    output.Append(c);
                position++;
            }
        }

        private static bool IsSet(Dictionary<string, object> map, string flag)
        {
            return map.TryGetValue(flag.Trim(), out object value) && value is bool b && b;
        }
    }
}
