/*
 * Builds a dotted UID string from a name/value collection, one key[value] segment per entry, in
 * collection order.
 */
using System;
using System.Collections.Specialized;
using System.Text;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    public static class PgSqlDbObjectUIDGenerator
    {
        public static string Generate(NameValueCollection names)
        {
            if (names == null || names.Count == 0)
                throw new ArgumentException("Empty dictionary for UIDs");

            var sb = new StringBuilder();
            for (int i = 0; i < names.Count; i++)
            {
                sb.AppendFormat("{0}[{1}].", names.AllKeys[i], names[i]);
            }
            // Removes the trailing dot left by the loop. For example, schema=public and table=t
            // give schema[public].table[t].
            sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }
    }
}
