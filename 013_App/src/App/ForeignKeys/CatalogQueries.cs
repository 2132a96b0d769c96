/*
 * Holds the PostgreSQL catalog SQL that the readers run, one static string per query. ColumnsQuery
 * and ConstraintsQuery have a {0} slot that string.Format fills with a relation oid. The
 * foreign-key queries order their rows by owning table, so a reader can walk the table
 * declarations in step with them.
 */
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell.Common;

namespace App.ForeignKeys
{
	internal static class CatalogQueries
	{
		public static string DatabasesQuery = @"SELECT datname FROM pg_database WHERE datistemplate IS FALSE";
		/// <summary>
		/// is_system comes from the LIKE pattern, so pg_catalog and pg_toast are flagged true.
		/// </summary>
		public static string SchemasQuery =
@"SELECT
  oid AS schema_id,
  nspname AS schema_name,
  nspname LIKE 'pg_%' AS is_system
FROM pg_namespace
ORDER BY schema_id;";
		/// <summary>
		/// relkind r, S, v and m select tables, sequences, views and materialized views. objsubid =
		/// 0 takes the relation's own comment, not a column's.
		/// </summary>
		public static string RelationsQuery =
@"
SELECT
  c.oid,
  c.relname,
  c.relnamespace,
  c.relkind,
  d.description
FROM pg_class c
  LEFT JOIN pg_description d ON c.oid = d.objoid AND d.objsubid = 0
WHERE relkind IN ('r', 'S', 'v', 'm')
ORDER BY oid;";

		/// <summary>
		/// proallargtypes is set only when a routine has OUT or INOUT arguments, so COALESCE falls
		/// back to proargtypes. This variant reads prokind for is_proc and for the aggregate ('a')
		/// and window ('w') categories.
		/// </summary>
		public static string RoutinesByKindQuery =
@"
SELECT
  p.oid,
  p.proname,
  p.pronamespace,
  FORMAT_TYPE(p.prorettype, NULL) AS rettype,
  d.description,
  ARRAY_LENGTH(COALESCE(p.proallargtypes, p.proargtypes), 1) AS pronargs,
  COALESCE(p.proallargtypes, p.proargtypes) AS proargtypes,
  p.proargmodes,
  p.proargnames,
  p.prokind = 'p' AS is_proc,
  s.nspname = 'pg_catalog' AS isbuiltin,
  CASE p.prokind WHEN 'a' THEN 'aggregate' WHEN 'w' THEN 'window' ELSE NULL END AS category
FROM pg_proc p
  LEFT JOIN pg_description d ON p.oid = d.objoid AND d.objsubid = 0
  INNER JOIN pg_namespace s ON p.pronamespace = s.oid
ORDER BY p.pronamespace, p.proname, p.oid;";

		/// <summary>
		/// Same columns, but category comes from proisagg and proiswindow, and is_proc is always
		/// false.
		/// </summary>
		public static string RoutinesQuery =
@"
SELECT
  p.oid,
  p.proname,
  p.pronamespace,
  FORMAT_TYPE(p.prorettype, NULL) AS rettype,
  d.description,
  ARRAY_LENGTH(COALESCE(p.proallargtypes, p.proargtypes), 1) AS pronargs,
  COALESCE(p.proallargtypes, p.proargtypes) AS proargtypes,
  p.proargmodes,
  p.proargnames,
  FALSE AS is_proc,
  s.nspname = 'pg_catalog' AS isbuiltin,
  CASE WHEN p.proisagg THEN 'aggregate' WHEN p.proiswindow THEN 'window' ELSE NULL END AS category
FROM pg_proc p
  LEFT JOIN pg_description d ON p.oid = d.objoid AND d.objsubid = 0
  INNER JOIN pg_namespace s ON p.pronamespace = s.oid
ORDER BY p.pronamespace, p.proname, p.oid;";

		/// <summary>
		/// Counts arguments with pronargs, which covers input arguments only, and has no window
		/// category.
		/// </summary>
		public static string RoutinesLegacyQuery =
@"
SELECT
  p.oid,
  p.proname,
  p.pronamespace,
  FORMAT_TYPE(p.prorettype, NULL) AS rettype,
  d.description,
  p.pronargs,
  COALESCE(p.proallargtypes, p.proargtypes) AS proargtypes,
  p.proargmodes,
  p.proargnames,
  FALSE AS is_proc,
  s.nspname = 'pg_catalog' AS isbuiltin,
  CASE WHEN p.proisagg THEN 'aggregate' ELSE NULL END AS category
FROM pg_proc p
  LEFT JOIN pg_description d ON p.oid = d.objoid AND d.objsubid = 0
  INNER JOIN pg_namespace s ON p.pronamespace = s.oid
ORDER BY p.pronamespace, p.proname, p.oid;";

		/// <summary>
		/// Argument modes are a literal NULL, and argument types come only from proargtypes.
		/// </summary>
		public static string RoutinesNoModesQuery =
@"
SELECT
  p.oid,
  p.proname,
  p.pronamespace,
  FORMAT_TYPE(p.prorettype, NULL) AS rettype,
  d.description,
  p.pronargs,
  p.proargtypes AS proargtypes,
  NULL,
  p.proargnames,
  FALSE AS is_proc,
  s.nspname = 'pg_catalog' AS isbuiltin,
  CASE WHEN p.proisagg THEN 'aggregate' ELSE NULL END AS category
FROM pg_proc p
  LEFT JOIN pg_description d ON p.oid = d.objoid AND d.objsubid = 0
  INNER JOIN pg_namespace s ON p.pronamespace = s.oid
ORDER BY p.pronamespace, p.proname, p.oid;";

		/// <summary>
		/// Dropped columns are excluded. System columns have negative attnums: the first sort key
		/// is null for them and sorts last, and the second key orders them among themselves, so
		/// attnums 2, 1, -1, -3 come out as 1, 2, -3, -1.
		/// </summary>
		public static string ColumnsQuery =
@"
SELECT
  c.attnum,
  c.attname,
  FORMAT_TYPE(t.oid, c.atttypmod) AS typname,
  c.attnotnull,
  pd.description,
  c.attndims
FROM pg_attribute c
  LEFT JOIN pg_type t ON t.oid = c.atttypid
  LEFT JOIN pg_description pd ON attrelid = pd.objoid AND c.attnum = pd.objsubid
WHERE c.attrelid = {0} AND c.attisdropped IS FALSE
ORDER BY
  CASE WHEN c.attnum < 0 THEN NULL ELSE c.attnum END NULLS LAST,
  CASE WHEN c.attnum >= 0 THEN NULL ELSE c.attnum END;";

		public static string ConstraintsQuery = @"SELECT conname, contype, conkey FROM pg_constraint WHERE conrelid = {0} AND contype IN ('p', 'u');";

		/// <summary>
		/// Two UNNEST calls in one select list walk conkey and confkey together. This gives one row
		/// per key column, with its own and its referenced attnum side by side, and the joins turn
		/// both into names.
		/// </summary>
		public static string ForeignKeysCteQuery =
@"
WITH
  c AS (SELECT oid, conname, connamespace, conrelid, c.confrelid, UNNEST(c.conkey) AS own_column, UNNEST(c.confkey) AS ref_column FROM pg_constraint c WHERE c.contype = 'f')
SELECT
  c.oid,
  c.conname,
  c.conrelid,
  pc.relname,
  n.nspname,
  oa.attname,
  ra.attname
FROM c
  LEFT JOIN pg_class pc ON c.confrelid = pc.oid
  LEFT JOIN pg_namespace n ON pc.relnamespace = n.oid
  LEFT JOIN pg_attribute oa ON oa.attrelid = c.conrelid AND oa.attnum = c.own_column
  LEFT JOIN pg_attribute ra ON ra.attrelid = c.confrelid AND ra.attnum = c.ref_column
ORDER BY c.conrelid;";

		/// <summary>
		/// Avoids UNNEST by rendering each key array as text with a trailing comma and searching it
		/// for each attnum plus a comma. For conkey {2,5} the text is '2,5,', and attnum 5 gives
		/// '5,' at character 3, so pos is 3; own and referenced rows are then joined on equal pos.
		/// </summary>
		public static string ForeignKeysJoinQuery =
@"SELECT
  fk.oid,
  fk.conname,
  fk.conrelid,
  t.relname,
  pn.nspname,
  own_cols.attname AS own_col,
  ref_cols.attname AS ref_col
FROM pg_constraint fk
  LEFT JOIN pg_class t ON fk.confrelid = t.oid
  LEFT JOIN pg_namespace pn ON t.relnamespace = pn.oid
  RIGHT JOIN (
    SELECT
      fk.oid,
      pa.attname,
      POSITION(pa.tnum IN fk.tconkey) AS pos
    FROM(SELECT oid, conrelid, ARRAY_TO_STRING(conkey, ',') || ',' AS tconkey FROM pg_constraint WHERE contype = 'f') fk
     LEFT JOIN(SELECT attrelid, attname, attnum, CAST(attnum AS VARCHAR(3)) || ',' AS tnum FROM pg_attribute) pa ON fk.conrelid = pa.attrelid
  WHERE POSITION(pa.tnum IN fk.tconkey) > 0
    ORDER BY fk.oid, pos) own_cols ON own_cols.oid = fk.oid
  LEFT JOIN(
    SELECT
      fk.oid,
      pa.attname,
      POSITION(pa.tnum IN fk.tconkey) AS pos
    FROM(SELECT oid, confrelid, ARRAY_TO_STRING(confkey, ',') || ',' AS tconkey FROM pg_constraint WHERE contype = 'f') fk
     LEFT JOIN(SELECT attrelid, attname, attnum, CAST(attnum AS VARCHAR(3)) || ',' AS tnum FROM pg_attribute) pa ON fk.confrelid = pa.attrelid
  WHERE POSITION(pa.tnum IN fk.tconkey) > 0
    ORDER BY fk.oid, pos) ref_cols ON ref_cols.oid = fk.oid AND own_cols.pos = ref_cols.pos
ORDER BY fk.conrelid";

		public static string ForeignKeysListQuery =
@"
SELECT
  c.oid,
  c.conname,
  c.conrelid,
  pc.relname,
  n.nspname,
  c.conkey,
  c.confkey
FROM pg_constraint c
  LEFT JOIN pg_class pc ON c.confrelid = pc.oid
  LEFT JOIN pg_namespace n ON pc.relnamespace = n.oid
WHERE c.contype = 'f'
ORDER BY c.conrelid, c.oid;";

		/// <summary>
		/// Pairs each constraint with every non-system column of its owning table. The WHERE drops
		/// the rows the left join left empty, so only foreign keys remain.
		/// </summary>
		public static string ForeignKeyOwnColumnsQuery =
@"
SELECT pc.oid, ao.attnum, ao.attname
FROM pg_constraint pc
  LEFT JOIN pg_attribute ao ON ao.attrelid = pc.conrelid AND pc.contype = 'f'
WHERE ao.attnum >= 0
ORDER BY pc.conrelid, pc.oid, ao.attnum;";

		public static string ForeignKeyRefColumnsQuery =
@"
SELECT pc.oid, ar.attnum, ar.attname
FROM pg_constraint pc
  LEFT JOIN pg_attribute ar ON ar.attrelid = pc.confrelid AND pc.contype = 'f'
WHERE ar.attnum >= 0
ORDER BY pc.conrelid, pc.oid, ar.attnum;";

		public static string TypesQuery =
			@"
SELECT
  pt.oid,
  pt.typname,
  pt.typnamespace,
  pt.typcategory,
  d.description,
  pc.oid AS relid,
  pc.relkind,
  et.typname AS element_type
FROM pg_type pt
  LEFT JOIN pg_class pc ON pt.typrelid = pc.oid
  LEFT JOIN pg_type et ON et.oid = pt.typelem
  LEFT JOIN (SELECT oid FROM pg_namespace WHERE nspname = 'pg_catalog') pn ON pn.oid = pt.typnamespace
  LEFT JOIN pg_description d ON pt.oid = d.objoid AND d.objsubid = 0
WHERE pn.oid IS NULL OR (pc.relkind != pt.typtype AND pc.relkind IS NOT NULL)
ORDER BY pt.typnamespace;";

		/// <summary>
		/// Derives category itself: 'C' for composite types, 'A' for variable-length types that
		/// have an element type, such as arrays, and null otherwise.
		/// </summary>
		public static string TypesWithCategoryQuery =
			@"
SELECT
  pt.oid,
  pt.typname,
  pt.typnamespace,
  CASE
    WHEN pt.typtype = 'c' THEN 'C'
    WHEN pt.typelem <> 0 AND pt.typlen = -1 THEN 'A'
    ELSE NULL
  END AS category,
  d.description,
  pc.oid AS relid,
  pc.relkind,
  et.typname AS element_type
FROM pg_type pt
  LEFT JOIN pg_class pc ON pt.typrelid = pc.oid
  LEFT JOIN pg_type et ON et.oid = pt.typelem
  LEFT JOIN (SELECT oid FROM pg_namespace WHERE nspname = 'pg_catalog') pn ON pn.oid = pt.typnamespace
  LEFT JOIN pg_description d ON pt.oid = d.objoid AND d.objsubid = 0
WHERE pn.oid IS NULL OR (pc.relkind != pt.typtype AND pc.relkind IS NOT NULL)
ORDER BY pt.typnamespace;";

		public static string TypeNamesQuery = @"SELECT oid, FORMAT_TYPE(oid, NULL) FROM pg_type ORDER BY oid";
	}

}
