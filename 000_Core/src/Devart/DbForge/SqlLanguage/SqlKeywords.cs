using System;
using System.Collections.Generic;

namespace Devart.DbForge.SqlLanguage
{
    /// <summary>The SQL keywords that start or end a clause.</summary>
    public static class SqlKeywords
    {
        public static readonly HashSet<string> Clauses = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "JOIN", "WHERE", "GROUP", "ORDER", "HAVING", "LIMIT", "UNION", "UPDATE", "INSERT", "DELETE", "INTO", "SET", "VALUES", "RETURNING"
        };
    }
}
