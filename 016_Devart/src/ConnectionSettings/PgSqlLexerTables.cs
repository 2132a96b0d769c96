using System;
using System.Collections.Generic;

namespace ConnectionSettings
{
    /// <summary>The PostgreSQL tables of the <see cref="Devart.Common.Lexer"/>: key words and symbol characters.</summary>
    public static class PgSqlLexerTables
    {
        /// <summary>The key words of PostgreSQL's SQL (upper case).</summary>
        public static readonly ICollection<string> Keywords = new HashSet<string>(StringComparer.Ordinal)
        {
            "ABORT", "ALL", "ALTER", "ANALYSE", "ANALYZE", "AND", "ANY", "ARRAY", "AS", "ASC", "ASYMMETRIC", "BEGIN",
            "BETWEEN", "BOTH", "BY", "CALL", "CASCADE", "CASE", "CAST", "CHECK", "CHECKPOINT", "CLOSE", "CLUSTER", "COLLATE",
            "COLUMN", "COMMENT", "COMMIT", "CONSTRAINT", "COPY", "CREATE", "CROSS", "CURRENT_CATALOG", "CURRENT_DATE",
            "CURRENT_ROLE", "CURRENT_TIME", "CURRENT_TIMESTAMP", "CURRENT_USER", "CURSOR", "DATABASE", "DEALLOCATE",
            "DECLARE", "DEFAULT", "DEFERRABLE", "DELETE", "DESC", "DISCARD", "DISTINCT", "DO", "DROP", "ELSE", "END",
            "EXCEPT", "EXECUTE", "EXISTS", "EXPLAIN", "FALSE", "FETCH", "FOR", "FOREIGN", "FROM", "FULL", "FUNCTION",
            "GRANT", "GROUP", "HAVING", "ILIKE", "IN", "INDEX", "INITIALLY", "INNER", "INSERT", "INTERSECT", "INTO",
            "IS", "JOIN", "LATERAL", "LEADING", "LEFT", "LIKE", "LIMIT", "LISTEN", "LOCALTIME", "LOCALTIMESTAMP", "LOCK",
            "MOVE", "NATURAL", "NOT", "NOTIFY", "NULL", "OFFSET", "ON", "ONLY", "OR", "ORDER", "OUTER", "PLACING",
            "PREPARE", "PRIMARY", "PROCEDURE", "REFERENCES", "REFRESH", "REINDEX", "RELEASE", "RESET", "RETURNING",
            "REVOKE", "RIGHT", "ROLLBACK", "SAVEPOINT", "SCHEMA", "SELECT", "SESSION_USER", "SET", "SHOW", "SIMILAR",
            "SOME", "START", "SYMMETRIC", "TABLE", "THEN", "TO", "TRAILING", "TRIGGER", "TRUE", "TRUNCATE", "UNION",
            "UNIQUE", "UNLISTEN", "UPDATE", "USER", "USING", "VACUUM", "VALUES", "VARIADIC", "VERBOSE", "VIEW", "WHEN",
            "WHERE", "WINDOW", "WITH"
        };

        /// <summary>The symbol characters the executor's lexer reports (the semicolon ends a statement).</summary>
        public static readonly string TokenClasses = ";,()[].:+-*/%^<>=!|~@#&?";

        /// <summary>The delimiter characters of the connection support's lexer.</summary>
        public static readonly string Delimiters = TokenClasses;
    }
}
