/*
 * Holds PostgreSQL SQL text: format templates whose placeholders take a table and a condition, or
 * a query, and schema filters written against an alias ns.
 */
using System.Text;

namespace Devart.DbForge.Compare.PostgreSql
{
 public static class PgMetadataSql
 {
  /// <summary>
  /// LIMIT 0 makes the server check the filter without returning rows.
  /// </summary>
  public const string FilterSyntaxCheck = "SELECT * FROM {0} WHERE {1} LIMIT 0";

  public const string FilterTypeConversionCheck = "SELECT *, CASE WHEN ({1}) THEN 1 ELSE 0 END as Match FROM {0} LIMIT 1";

  /// <summary>
  /// 1 = 2 makes the wrapped query return no rows while its columns stay known.
  /// </summary>
  public const string CustomQueryValidation = "SELECT t.* FROM ({0}) t WHERE (1 = 2)";

  public const string SystemDatabase = "postgres";

  public static string GetCommonSchemasFilter() {
   // Unlike GetSchemaFilter, this also excludes pg_catalog and information_schema.
   return new StringBuilder().AppendFormat("{0} NOT IN ('pg_catalog', 'information_schema') AND {0} NOT LIKE 'pg_temp%' AND {0} NOT LIKE 'pg_toast%'", "ns.nspname").Append(" AND has_schema_privilege(ns.nspname, 'usage')").ToString();
  }

  public static string GetSchemaFilter() {
   return new StringBuilder().Append("ns.nspname NOT LIKE 'pg_temp%' AND ns.nspname NOT LIKE 'pg_toast%'").Append(" AND has_schema_privilege(ns.nspname, 'usage')").ToString();
  }
 }
}
