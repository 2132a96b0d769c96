/*
 * Holds the SQL text sent to PostgreSQL's system catalogs to read schemas, relations, routines,
 * columns, foreign keys and types. The fields are public static strings that the scope readers
 * pick from. Of these, only ColumnsQuery has a {0} placeholder, filled through string.Format, so
 * literal braces added to it would have to be doubled. Descriptions come from pg_description with
 * objsubid = 0, which keeps the comment on the object itself rather than on one of its columns.
 */
namespace PgSqlMetadataQueries
{
    internal static class MetadataQueries
    {
        /// <summary>
        /// is_system is true when nspname matches the LIKE pattern 'pg_%', and rows come back
        /// ordered by oid.
        /// </summary>
        public static string SchemasQuery = "SELECT\r\n  oid AS schema_id,\r\n  nspname AS schema_name,\r\n  nspname LIKE 'pg_%' AS is_system\r\nFROM pg_namespace\r\nORDER BY schema_id;";

        /// <summary>
        /// The relkind values r, S, v and m select ordinary tables, sequences, views and
        /// materialized views.
        /// </summary>
        public static string ClassesQuery = "\r\nSELECT\r\n  c.oid,\r\n  c.relname,\r\n  c.relnamespace,\r\n  c.relkind,\r\n  d.description\r\nFROM pg_class c\r\n  LEFT JOIN pg_description d ON c.oid = d.objoid AND d.objsubid = 0\r\nWHERE relkind IN ('r', 'S', 'v', 'm')\r\nORDER BY oid;";

        /// <summary>
        /// is_func is false for routines returning void, and the inner join on pg_namespace drops
        /// every routine in pg_catalog.
        /// </summary>
        public static string RoutinesQuery = "SELECT\r\n  p.oid,\r\n  p.proname,\r\n  p.pronamespace,\r\n  t.typname != 'void' AS is_func,\r\n  d.description\r\nFROM pg_proc p\r\n  LEFT JOIN pg_type t ON p.prorettype = t.oid\r\n  LEFT JOIN pg_description d ON p.oid = d.objoid AND d.objsubid = 0\r\n  INNER JOIN (SELECT oid, nspname FROM pg_namespace WHERE nspname != 'pg_catalog') s ON p.pronamespace = s.oid\r\nORDER BY p.pronamespace, p.oid;";

        /// <summary>
        /// {0} receives the relation oid, and dropped columns are left out. The split into
        /// positive_num and negative_num orders user columns first, ascending, then system columns
        /// ascending. For example, attnums 2, 1, -1 and -3 come out as 1, 2, -3, -1.
        /// </summary>
        public static string ColumnsQuery = "\r\nWITH\r\n  c AS (\r\n    SELECT\r\n      attrelid,\r\n      attname,\r\n      atttypid,\r\n      attnotnull,\r\n      attnum,\r\n      CASE WHEN attnum < 0 THEN NULL ELSE attnum END AS positive_num,\r\n      CASE WHEN attnum >= 0 THEN NULL ELSE attnum END AS negative_num\r\n    FROM pg_attribute\r\n    WHERE attrelid = {0} AND NOT attisdropped\r\n  ),\r\n  t AS (\r\n    SELECT t.oid, t.typname, n.nspname AS type_schema\r\n    FROM pg_type t\r\n      LEFT JOIN pg_namespace n ON t.typnamespace = n.oid\r\n  )\r\nSELECT\r\n  c.attnum,\r\n  c.attname,\r\n  t.typname,\r\n  t.type_schema,\r\n  c.attnotnull\r\nFROM c\r\n  LEFT JOIN t ON t.oid = c.atttypid\r\nORDER BY c.positive_num NULLS LAST, c.negative_num;";

        /// <summary>
        /// Two UNNEST calls in one select list expand each foreign key into one row per position,
        /// pairing own_column with ref_column. Each attnum is then resolved to a name on its owning
        /// table and on the referenced table.
        /// </summary>
        public static string ForeignKeyColumnsQuery = "\r\nWITH\r\n  c AS (SELECT oid, conname, connamespace, conrelid, c.confrelid, UNNEST(c.conkey) AS own_column, UNNEST(c.confkey) AS ref_column FROM pg_constraint c WHERE c.contype = 'f')\r\nSELECT\r\n  c.oid,\r\n  c.conname,\r\n  c.conrelid,\r\n  pc.relname,\r\n  n.nspname,\r\n  oa.attname,\r\n  ra.attname\r\nFROM c\r\n  LEFT JOIN pg_class pc ON c.confrelid = pc.oid\r\n  LEFT JOIN pg_namespace n ON pc.relnamespace = n.oid\r\n  LEFT JOIN pg_attribute oa ON oa.attrelid = c.conrelid AND oa.attnum = c.own_column\r\n  LEFT JOIN pg_attribute ra ON ra.attrelid = c.confrelid AND ra.attnum = c.ref_column\r\nORDER BY c.conrelid;";

        /// <summary>
        /// Returns one row per foreign key, with conkey and confkey left as unexpanded arrays of
        /// column numbers.
        /// </summary>
        public static string ForeignKeysQuery = "\r\nSELECT\r\n  c.oid,\r\n  c.conname,\r\n  c.conrelid,\r\n  pc.relname,\r\n  n.nspname,\r\n  c.conkey,\r\n  c.confkey\r\nFROM pg_constraint c\r\n  LEFT JOIN pg_class pc ON c.confrelid = pc.oid\r\n  LEFT JOIN pg_namespace n ON pc.relnamespace = n.oid\r\nWHERE c.contype = 'f'\r\nORDER BY c.conrelid;";

        /// <summary>
        /// The returned oid is the pg_class oid of the relation behind the composite type, not the
        /// pg_type oid.
        /// </summary>
        public static string CompositeTypesQuery = "\r\nSELECT\r\n  pc.oid,\r\n  pt.typname,\r\n  pc.relnamespace,\r\n  d.description\r\nFROM pg_type pt\r\n  LEFT JOIN pg_class pc ON pt.typrelid = pc.oid\r\n  LEFT JOIN pg_description d ON pc.oid = d.objoid AND d.objsubid = 0\r\nWHERE pt.typtype = 'c'\r\nORDER BY pc.oid;";

        /// <summary>
        /// Each array type in category A is paired with the element type whose typarray points at
        /// it.
        /// </summary>
        public static string ArrayTypesQuery = "\r\nSELECT\r\n  at.oid,\r\n  at.typname AS array_name,\r\n  at.typnamespace,\r\n  et.typname AS element_name,\r\n  d.description\r\nFROM pg_type at\r\n  LEFT JOIN pg_description d ON at.oid = d.objoid AND d.objsubid = 0\r\n  RIGHT JOIN pg_type et ON et.typarray = at.oid\r\nWHERE at.typcategory = 'A'\r\nORDER BY at.oid;";

        /// <summary>
        /// Pairs arrays with their elements through at.typelem and selects types by a leading
        /// underscore in the name rather than by category.
        /// </summary>
        public static string ArrayTypesByElementQuery = "\r\nSELECT\r\n  at.oid,\r\n  at.typname AS array_name,\r\n  at.typnamespace,\r\n  et.typname AS element_name,\r\n  d.description\r\nFROM pg_type at\r\n  LEFT JOIN pg_description d ON at.oid = d.objoid AND d.objsubid = 0\r\n  RIGHT JOIN pg_type et ON at.typelem = et.oid\r\nWHERE LEFT(at.typname, 1) = '_'\r\nORDER BY at.oid;";

        /// <summary>
        /// Excludes array (A) and composite (C) categories, and this query has no ORDER BY.
        /// </summary>
        public static string BaseTypesQuery = "\r\nSELECT\r\n  pt.oid,\r\n  pt.typname,\r\n  pt.typnamespace,\r\n  pt.typlen,\r\n  d.description\r\nFROM pg_type pt\r\n  LEFT JOIN pg_description d ON pt.oid = d.objoid AND d.objsubid = 0\r\nWHERE pt.typcategory NOT IN ('A', 'C');";

        /// <summary>
        /// Keeps underscore-named types only when typelem is 0, so arrays that name an element are
        /// dropped.
        /// </summary>
        public static string NonCompositeTypesQuery = "\r\nSELECT\r\n  pt.oid,\r\n  pt.typname,\r\n  pt.typnamespace,\r\n  pt.typlen,\r\n  d.description\r\nFROM pg_type pt\r\n  LEFT JOIN pg_description d ON pt.oid = d.objoid AND d.objsubid = 0\r\nWHERE pt.typtype != 'c' AND (LEFT(pt.typname, 1) != '_' OR pt.typelem = 0);";
    }
}
