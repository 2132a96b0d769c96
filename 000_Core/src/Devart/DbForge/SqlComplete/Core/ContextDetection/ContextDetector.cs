using System;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.SqlComplete.Core.Model;
using Devart.DbForge.SqlComplete.Core.SqlParsing.Ast;

namespace Devart.DbForge.SqlComplete.Core.ContextDetection
{
    /// <summary>
    /// Finds the context at the caret from the tokens of its statement: the clause keyword before the
    /// typed name (FROM/JOIN: table sources, SELECT: select list, WHERE/ON/...: expressions, "::": a data
    /// type), the typed name parts, and the relations named in the statement's FROM, JOIN, UPDATE and INTO.
    /// </summary>
    public static class ContextDetector
    {
        private static readonly HashSet<string> ClauseEnds = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ON", "WHERE", "JOIN", "LEFT", "RIGHT", "INNER", "OUTER", "CROSS", "FULL", "NATURAL", "GROUP", "ORDER", "LIMIT",
            "OFFSET", "UNION", "EXCEPT", "INTERSECT", "USING", "SET", "HAVING", "WINDOW", "RETURNING", "VALUES", "SELECT",
            "FOR", "LATERAL", "FETCH", "DEFAULT"
        };

        private static readonly HashSet<string> ExpressionKeywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "WHERE", "ON", "HAVING", "AND", "OR", "NOT", "SET", "WHEN", "THEN", "ELSE", "CASE", "RETURNING", "VALUES", "IN", "IS", "LIKE", "BETWEEN"
        };

        public static DetectedContext Detect(string text, int caret)
        {
            caret = Math.Max(0, Math.Min(caret, text.Length));
            List<SqlToken> all = SqlTokenizer.Tokenize(text);
            int first = all.FindLastIndex(t => t.Text == ";" && t.End <= caret) + 1;
            int last = all.FindIndex(first, t => t.Text == ";");
            List<SqlToken> statement = all.GetRange(first, (last < 0 ? all.Count : last) - first);
            var result = new DetectedContext { Text = text, CaretOffset = caret, ReplaceStart = caret };

            // The typed name: the part touching the caret and the dotted qualifiers before it.
            List<SqlToken> before = statement.Where(t => t.End <= caret).ToList();
            int index = before.Count - 1;
            var parts = new List<string>();
            if (index >= 0 && before[index].IsName && before[index].End == caret)
            {
                parts.Add(before[index].Text);
                result.ReplaceStart = before[index].Start;
                index--;
            }
            else
                parts.Add(string.Empty);
            while (index >= 1 && before[index].Text == "." && before[index - 1].IsName)
            {
                parts.Insert(0, before[index - 1].Text);
                index -= 2;
            }
            if (parts.Count > 1 || parts[0].Length > 0)
                result.InputName.AddRange(parts.Select(p => new InputNamePart(p)));

            result.Kind = GetKind(before, index);
            FindTableSources(statement, result.TableSources);
            return result;
        }

        /// <summary>The kind from the tokens up to <paramref name="index"/> (the last one before the typed name).</summary>
        private static CodeContexts GetKind(List<SqlToken> tokens, int index)
        {
            if (index < 0)
                return CodeContexts.Unknown;
            SqlToken previous = tokens[index];
            if (previous.Text == "::")
                return CodeContexts.DataType;
            int depth = 0;
            for (int i = index; i >= 0; i--)
            {
                SqlToken token = tokens[i];
                if (token.Text == ")")
                    depth++;
                else if (token.Text == "(")
                {
                    if (depth == 0)
                        return CodeContexts.Expression;
                    depth--;
                }
                if (depth > 0 || token.Kind != SqlTokenKind.Word)
                    continue;
                if (token.Is("AS") && i > 1 && IsCastArgument(tokens, i))
                    return CodeContexts.DataType;
                if (token.Is("FROM") || token.Is("JOIN"))
                    return previous == token || previous.Text == "," ? CodeContexts.QueryTargetContext : CodeContexts.Unknown;
                if (token.Is("UPDATE") || token.Is("INTO") || token.Is("TABLE"))
                    return previous == token ? CodeContexts.DmlTarget : CodeContexts.Unknown;
                if (token.Is("SELECT"))
                    return CodeContexts.SelectColumn;
                if (token.Is("BY") && i > 0)
                    return tokens[i - 1].Is("GROUP") ? CodeContexts.GroupBy : CodeContexts.OrderBy;
                if (ExpressionKeywords.Contains(token.Text))
                    return CodeContexts.Expression;
            }
            return CodeContexts.Unknown;
        }

        /// <summary>True when the AS at <paramref name="index"/> is inside CAST( ... ).</summary>
        private static bool IsCastArgument(List<SqlToken> tokens, int index)
        {
            int depth = 0;
            for (int i = index - 1; i >= 1; i--)
            {
                if (tokens[i].Text == ")")
                    depth++;
                else if (tokens[i].Text == "(" && depth-- == 0)
                    return tokens[i - 1].Is("CAST");
            }
            return false;
        }

        private static void FindTableSources(List<SqlToken> tokens, List<TableSourceInfo> sources)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                bool list = tokens[i].Is("FROM");
                if (!list && !tokens[i].Is("JOIN") && !tokens[i].Is("UPDATE") && !tokens[i].Is("INTO"))
                    continue;
                int j = i + 1;
                do
                {
                    if (j < tokens.Count && tokens[j].Is("ONLY"))
                        j++;
                    var name = new List<string>();
                    while (j < tokens.Count && tokens[j].IsName && !ClauseEnds.Contains(tokens[j].Text))
                    {
                        name.Add(tokens[j].Text);
                        if (j + 1 < tokens.Count && tokens[j + 1].Text == ".")
                            j += 2;
                        else
                        {
                            j++;
                            break;
                        }
                    }
                    if (name.Count == 0)
                        break;
                    if (j < tokens.Count && tokens[j].Is("AS"))
                        j++;
                    string alias = null;
                    if (j < tokens.Count && tokens[j].IsName && !ClauseEnds.Contains(tokens[j].Text))
                        alias = tokens[j++].Text;
                    sources.Add(new TableSourceInfo(name, alias));
                }
                while (list && j < tokens.Count && tokens[j].Text == "," && ++j > 0);
                i = j - 1;
            }
        }
    }
}
