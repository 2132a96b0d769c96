/*
 * Shared string constants for building PostgreSQL script text: separators, quotes, keywords and an
 * EXEC format string. Because they are const, callers compile their values in, so changing one
 * requires those callers to be rebuilt.
 */
namespace Devart.DbForge.PostgreSql
{
    public class PgSqlSyntaxStatements
    {
        public const string Tab = "\t";

        public const string Comma = ",";

        public const string QuoteChar = "'";

        public const string Space = " ";

        public const string As = "AS";

        public const string EndSemicolon = ";";

        public const string On = "ON";

        public const string Off = "OFF";

        /// <summary>
        /// Uses CRLF line endings, and NewLines is two of them, which makes a blank line.
        /// </summary>
        public const string NewLine = "\r\n";

        public const string NewLines = "\r\n\r\n";

        public const string EmptySingleQuotes = "''";

        public const string ArraySign = "[]";

        public const string With = "WITH";

        public const string Enable = "ENABLE";

        public const string Disable = "DISABLE";

        public const string Exec = "EXEC";

        /// <summary>
        /// Filled through string.Format; for example, the name p gives EXEC p.
        /// </summary>
        public const string ExecFormat = "EXEC {0}";
    }
}
