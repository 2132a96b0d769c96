/*
 * Builds the text of PostgreSQL catalog queries for browsing database metadata. Public methods
 * pick a SQL template by the server's version number or by server properties, then fill its
 * placeholders with string.Format. The private helpers GetIds, GetSchemaAndName and EscapeLiteral
 * turn a criteria array into those placeholder values. The public constants are templates that
 * callers format themselves, some through GetObjectsQuery. No state is kept between calls; each
 * call builds a new string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Devart.Shell;
using Devart.DbForge;

namespace Devart.DbForge.PostgreSql {
    public static class MetadataSql {

        /// <summary>
        /// Builds a comma-separated id list from the criteria. An IDbObject gives its ObjectId, and
        /// a boxed long gives itself; because the check is `is long`, a boxed int or a string adds
        /// nothing. Example: (an object with ObjectId 42, 5L, 7, -3L) gives "42,5". Returns null
        /// for a null or empty array, or when no usable id remains.
        /// </summary>
        private static string GetIds(params object[] criteria) {
            if (criteria == null || criteria.Length == 0)
                return null;
            List<long> ids = new List<long>(criteria.Length);
            foreach (object item in criteria) {
                // -1 marks "no id", and the test below keeps only ids of zero or more, so negative
                // ObjectIds are skipped as well.
                long objectId = -1;
                IDbObject obj = item as IDbObject;
                if (obj != null)
                    objectId = obj.ObjectId;
                else if (item is long) {
                    long id = (long)item;
                    objectId = id;
                }
                if (objectId >= 0)
                    ids.Add(objectId);
            }
            if (ids.Count <= 0)
                return null;
            return string.Join(",", ids);
        }

        /// <summary>
        /// Succeeds only when there is exactly one criterion and it is an IDbObject. The result is
        /// ordered [schema, name], and callers read index 1 as the name and index 0 as the schema.
        /// </summary>
        private static string[] GetSchemaAndName(params object[] criteria) {
            if (criteria == null || criteria.Length != 1)
                return null;
            IDbObject obj = criteria[0] as IDbObject;
            if (obj == null)
                return null;
            else
                return new string[] { obj.SchemaName, obj.Name };
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, for example it's
        /// becomes it''s. A null value stays null.
        /// </summary>
        private static string EscapeLiteral(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

#region TABLES, CONSTRAINTS, COLUMNS

        /// <summary>
        /// Chooses one of five templates by the first branch that matches. Every template returns
        /// the same eleven columns in the same order, so one reader can handle them all. The (bool)
        /// cast on GetProperty throws if the property value is not a boxed bool. The filter attnum
        /// &gt;= 0 drops system columns, and attisdropped drops deleted columns. autoinc is true
        /// when the default text matches nextval(...).
        /// </summary>
        public static string GetColumnsQuery(IServerInformation serverInformation, params object[] criteria) {
            string query;
            // In this branch there is no pg_collation join, so collname is a NULL constant and
            // ispk and isuk are constant FALSE.
            if ((bool)serverInformation.GetProperty("IsAmazonRedshift") || serverInformation.ServerVersionNumber < 9040000) {
                query = @"
SELECT
  c.attrelid,
  c.attname,
  format_type(c.atttypid, c.atttypmod) AS formattedtype,
  c.attnotnull,
  NULL AS collname,
  dv.adsrc,
  FALSE AS ispk,
  FALSE AS isuk,
  pd.description,
  dv.adsrc IS NOT NULL AND dv.adsrc LIKE 'nextval(%)' AS autoinc,
  c.attndims
FROM pg_attribute c
  LEFT JOIN pg_class pc ON c.attrelid = pc.oid
  LEFT JOIN pg_type tp ON tp.oid = c.atttypid
  LEFT JOIN pg_attrdef dv ON dv.adnum = c.attnum AND dv.adrelid = c.attrelid
  LEFT JOIN pg_description pd ON c.attrelid = pd.objoid AND pd.objsubid = c.attnum
WHERE c.attnum >= 0 AND c.attisdropped IS FALSE AND c.attrelid IN ({0})
ORDER BY pc.relname, c.attnum";
            } else if (serverInformation.ServerVersionNumber < 9050000) {
                // Adds the pg_collation join so collname is filled; the key flags stay constant
                // FALSE.
                query = @"
SELECT
  c.attrelid,
  c.attname,
  format_type(c.atttypid, c.atttypmod) AS formattedtype,
  c.attnotnull,
  cl.collname,
  dv.adsrc,
  FALSE AS ispk,
  FALSE AS isuk,
  pd.description,
  dv.adsrc IS NOT NULL AND dv.adsrc LIKE 'nextval(%)' AS autoinc,
  c.attndims
FROM pg_attribute c
  LEFT JOIN pg_class pc ON c.attrelid = pc.oid
  LEFT JOIN pg_type tp ON tp.oid = c.atttypid
  LEFT JOIN pg_collation cl ON cl.oid = c.attcollation
  LEFT JOIN pg_attrdef dv ON dv.adnum = c.attnum AND dv.adrelid = c.attrelid
  LEFT JOIN pg_description pd ON c.attrelid = pd.objoid AND pd.objsubid = c.attnum
WHERE c.attnum >= 0 AND c.attisdropped IS FALSE AND c.attrelid IN ({0})
ORDER BY pc.relname, c.attnum";
            } else if (serverInformation.ServerVersionNumber < 9060000) {
                // The ispk/isuk subqueries search only the constraints of the column's own
                // relation, so with several relation ids a column is never flagged by another
                // relation's key on the same attnum.
                query = @"
SELECT
  c.attrelid,
  c.attname,
  format_type(c.atttypid, c.atttypmod) AS formattedtype,
  c.attnotnull,
  cl.collname,
  dv.adsrc,
  'p' IN (SELECT contype FROM pg_constraint WHERE conrelid = c.attrelid AND ARRAY_POSITION(conkey, c.attnum) IS NOT NULL) AS ispk,
  'u' IN (SELECT contype FROM pg_constraint WHERE conrelid = c.attrelid AND ARRAY_POSITION(conkey, c.attnum) IS NOT NULL) AS isuk,
  pd.description,
  dv.adsrc IS NOT NULL AND dv.adsrc LIKE 'nextval(%)' AS autoinc,
  c.attndims
FROM pg_attribute c
  LEFT JOIN pg_class pc ON c.attrelid = pc.oid
  LEFT JOIN pg_type tp ON tp.oid = c.atttypid
  LEFT JOIN pg_collation cl ON cl.oid = c.attcollation
  LEFT JOIN pg_attrdef dv ON dv.adnum = c.attnum AND dv.adrelid = c.attrelid
  LEFT JOIN pg_description pd ON c.attrelid = pd.objoid AND pd.objsubid = c.attnum
WHERE c.attnum >= 0 AND c.attisdropped IS FALSE AND c.attrelid IN ({0})
ORDER BY pc.relname, c.attnum";
            } else if (serverInformation.ServerVersionNumber < 12000000) {
                // Same SQL text as the branch before it.
                query = @"
SELECT
  c.attrelid,
  c.attname,
  format_type(c.atttypid, c.atttypmod) AS formattedtype,
  c.attnotnull,
  cl.collname,
  dv.adsrc,
  'p' IN (SELECT contype FROM pg_constraint WHERE conrelid = c.attrelid AND ARRAY_POSITION(conkey, c.attnum) IS NOT NULL) AS ispk,
  'u' IN (SELECT contype FROM pg_constraint WHERE conrelid = c.attrelid AND ARRAY_POSITION(conkey, c.attnum) IS NOT NULL) AS isuk,
  pd.description,
  dv.adsrc IS NOT NULL AND dv.adsrc LIKE 'nextval(%)' AS autoinc,
  c.attndims
FROM pg_attribute c
  LEFT JOIN pg_class pc ON c.attrelid = pc.oid
  LEFT JOIN pg_type tp ON tp.oid = c.atttypid
  LEFT JOIN pg_collation cl ON cl.oid = c.attcollation
  LEFT JOIN pg_attrdef dv ON dv.adnum = c.attnum AND dv.adrelid = c.attrelid
  LEFT JOIN pg_description pd ON c.attrelid = pd.objoid AND pd.objsubid = c.attnum
WHERE c.attnum >= 0 AND c.attisdropped IS FALSE AND c.attrelid IN ({0})
ORDER BY pc.relname, c.attnum";
            } else {
                // Derives the default text from adbin through pg_get_expr instead of reading
                // adsrc, but keeps the output name adsrc so readers see the same column.
                query = @"
SELECT
  c.attrelid,
  c.attname,
  format_type(c.atttypid, c.atttypmod) AS formattedtype,
  c.attnotnull,
  cl.collname,
  pg_get_expr(dv.adbin, dv.adrelid) AS adsrc,
  'p' IN (SELECT contype FROM pg_constraint WHERE conrelid = c.attrelid AND ARRAY_POSITION(conkey, c.attnum) IS NOT NULL) AS ispk,
  'u' IN (SELECT contype FROM pg_constraint WHERE conrelid = c.attrelid AND ARRAY_POSITION(conkey, c.attnum) IS NOT NULL) AS isuk,
  pd.description,
  dv.adbin IS NOT NULL AND pg_get_expr(dv.adbin, dv.adrelid) LIKE 'nextval(%)' AS autoinc,
  c.attndims
FROM pg_attribute c
  LEFT JOIN pg_class pc ON c.attrelid = pc.oid
  LEFT JOIN pg_type tp ON tp.oid = c.atttypid
  LEFT JOIN pg_collation cl ON cl.oid = c.attcollation
  LEFT JOIN pg_attrdef dv ON dv.adnum = c.attnum AND dv.adrelid = c.attrelid
  LEFT JOIN pg_description pd ON c.attrelid = pd.objoid AND pd.objsubid = c.attnum
WHERE c.attnum >= 0 AND c.attisdropped IS FALSE AND c.attrelid IN ({0})
ORDER BY pc.relname, c.attnum";
            }
            // The single {0} receives the id list, so the IN clause covers every requested
            // relation.
            return string.Format(query, GetIds(criteria));
        }

        /// <summary>
        /// The comparison with "Domain" is exact and case-sensitive. Domain constraints are matched
        /// by contypid and joined to their type. Every other constraint is matched by conrelid, and
        /// its referenced table is joined through confrelid. For constraints that reference no
        /// table, that LEFT JOIN finds nothing, so relname and nspname come out NULL. Domain
        /// constraints have conrelid 0, so their rows are ordered by oid.
        /// </summary>
        public static string GetConstraintsQuery(string ownerType, params object[] criteria) {
            return string.Format(ownerType == "Domain" ? @"SELECT pc.contypid, pc.oid, pc.conname, pc.contype, t.typname, pn.nspname
FROM pg_constraint pc
  LEFT JOIN pg_type t ON pc.contypid = t.oid
  LEFT JOIN pg_namespace pn ON t.typnamespace = pn.oid
WHERE pc.contypid IN ({0})
ORDER BY pc.conrelid, pc.oid" : @"SELECT pc.conrelid, pc.oid, pc.conname, pc.contype, c.relname, pn.nspname
FROM pg_constraint pc
  LEFT JOIN pg_class c ON pc.confrelid = c.oid
  LEFT JOIN pg_namespace pn ON c.relnamespace = pn.oid
WHERE pc.conrelid IN ({0})
ORDER BY pc.conrelid, pc.oid", GetIds(criteria));
        }

        /// <summary>
        /// Pairs each key column with its referenced column by position. In oc, the columns of
        /// conkey are numbered by their subscript in conkey. In fc, the columns of confkey are
        /// numbered the same way against confrelid. Joining USING (oid, id) then matches the nth
        /// local column with the nth referenced one. Example: conkey {3,1} and confkey {2,5} give
        /// the pairs (att 3, att 2) and (att 1, att 5). When confkey is NULL, fc has no rows and
        /// the third column is NULL. Both {0} placeholders get the same id list.
        /// </summary>
        public static string GetConstraintColumnsQuery(params object[] criteria) {
            return string.Format(@"SELECT
  oc.oid,
  oc.attname,
  fc.attname
FROM (SELECT
      c.oid,
      a.attname,
      ROW_NUMBER() OVER (PARTITION BY c.oid ORDER BY (SELECT s FROM generate_subscripts(c.conkey, 1) s WHERE c.conkey[s] = a.attnum LIMIT 1)) AS id
    FROM pg_constraint c
      RIGHT JOIN pg_attribute a ON a.attrelid = c.conrelid AND c.conkey @> ARRAY[a.attnum]
    WHERE c.oid IN ({0})
    ORDER BY c.oid, id) oc
  LEFT JOIN (SELECT
      c.oid,
      a.attname,
      ROW_NUMBER() OVER (PARTITION BY c.oid ORDER BY (SELECT s FROM generate_subscripts(c.confkey, 1) s WHERE c.confkey[s] = a.attnum LIMIT 1)) AS id
    FROM pg_constraint c
      RIGHT JOIN pg_attribute a ON a.attrelid = c.confrelid AND c.confkey @> ARRAY[a.attnum]
    WHERE c.oid IN ({0})
    ORDER BY c.oid, id) fc USING (oid, id)
ORDER BY oc.oid", GetIds(criteria));
        }

        /// <summary>
        /// The templates share six placeholders. {0} and {1} form the schema filter, and '{0}' = ''
        /// switches it off. {2} to {5} form the object filter, and '{2}' = '' switches it off. Ids
        /// take priority; after them comes a single IDbObject whose ObjectId is negative; otherwise
        /// schemaCriteria is used.
        /// </summary>
        public static string GetTablesQuery(IServerInformation serverInformation, string schemaCriteria, object[] criteria) {
            string query;
            // Older servers return a constant 'p' for relpersistence and never report
            // partitioning.
            if (serverInformation.ServerVersionNumber < 9010000) {
                query = @"
SELECT
  c.oid AS id,
  c.relname AS table_name,
  n.nspname AS schema_name,
  'p' AS relpersistence,
  pd.description,
  FALSE AS ispartitioned
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relkind = 'r'::char
  AND ('{0}' = '' OR c.relnamespace = {1})
  AND ('{2}' = '' OR c.oid IN ({3}) OR (c.relname = '{4}' AND n.nspname = '{5}'))
ORDER BY table_name";
            } else if (((IPropertyProvider)serverInformation).IsPropertySupported("SupportsPartitioning")) {
                // Lists partitioned parents (relkind 'p') with ordinary tables but drops the
                // partitions themselves; TablePartitions fetches those by parent.
                query = @"
SELECT
  c.oid AS id,
  c.relname AS table_name,
  n.nspname AS schema_name,
  c.relpersistence,
  pd.description,
  c.relkind = 'p' AS ispartitioned
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relkind IN ('p', 'r') AND c.relispartition IS FALSE
  AND ('{0}' = '' OR c.relnamespace = {1})
  AND ('{2}' = '' OR c.oid IN ({3}) OR (c.relname = '{4}' AND n.nspname = '{5}'))
ORDER BY table_name";
            } else {
                query = @"
SELECT
  c.oid AS id,
  c.relname AS table_name,
  n.nspname AS schema_name,
  c.relpersistence,
  pd.description,
  FALSE AS ispartitioned
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relkind = 'r'::char
  AND ('{0}' = '' OR c.relnamespace = {1})
  AND ('{2}' = '' OR c.oid IN ({3}) OR (c.relname = '{4}' AND n.nspname = '{5}'))
ORDER BY table_name";
            }
            // Schema filter off ('' = ''), object filter on ('1' <> ''), and rows are matched by
            // oid. The name comparison with '' matches nothing.
            string ids = GetIds(criteria);
            if (!string.IsNullOrEmpty(ids))
                return string.Format(query, string.Empty, "1", "1", ids, string.Empty, string.Empty);
            // Reached only when no id was usable. oid IN (-1) matches nothing, so rows are matched
            // by escaped name and schema alone.
            string[] table = GetSchemaAndName(criteria);
            if (table != null)
                return string.Format(query, string.Empty, "1", "1", "-1", EscapeLiteral(table[1]), EscapeLiteral(table[0]));
            // schemaCriteria goes into both a quoted literal and a bare comparison with
            // relnamespace, so it must be numeric text. Example: "16400" gives ('16400' = '' OR
            // c.relnamespace = 16400). When it is null, '' switches the filter off and "1" keeps
            // the SQL valid.
            return string.Format(query, schemaCriteria ?? string.Empty, schemaCriteria ?? "1", string.Empty, "-1", string.Empty, string.Empty);
        }

        /// <summary>
        /// Uses the same placeholder scheme and fill order as GetTablesQuery. The filter is always
        /// relkind 'v', so ispartitioned is never true here; the column keeps the result shaped
        /// like the table query.
        /// </summary>
        public static string GetViewsQuery(IServerInformation serverInformation, string schemaCriteria, object[] criteria) {
            string query;
            if (serverInformation.ServerVersionNumber < 9010000) {
                query = @"
SELECT
  c.oid AS id,
  c.relname AS view_name,
  n.nspname AS schema_name,
  'p' AS relpersistence,
  pd.description,
  FALSE AS ispartitioned
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relkind = 'v'::char
  AND ('{0}' = '' OR c.relnamespace = {1})
  AND ('{2}' = '' OR c.oid IN ({3}) OR (c.relname = '{4}' AND n.nspname = '{5}'))
ORDER BY view_name";
            } else if (((IPropertyProvider)serverInformation).IsPropertySupported("SupportsPartitioning")) {
                query = @"
SELECT
  c.oid AS id,
  c.relname AS view_name,
  n.nspname AS schema_name,
  c.relpersistence,
  pd.description,
  c.relkind = 'p' AS ispartitioned
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relkind = 'v'::char AND c.relispartition IS FALSE
  AND ('{0}' = '' OR c.relnamespace = {1})
  AND ('{2}' = '' OR c.oid IN ({3}) OR (c.relname = '{4}' AND n.nspname = '{5}'))
ORDER BY view_name";
            } else {
                query = @"
SELECT
  c.oid AS id,
  c.relname AS view_name,
  n.nspname AS schema_name,
  c.relpersistence,
  pd.description,
  FALSE AS ispartitioned
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relkind = 'v'::char
  AND ('{0}' = '' OR c.relnamespace = {1})
  AND ('{2}' = '' OR c.oid IN ({3}) OR (c.relname = '{4}' AND n.nspname = '{5}'))
ORDER BY view_name";
            }
            string ids = GetIds(criteria);
            if (!string.IsNullOrEmpty(ids))
                return string.Format(query, string.Empty, "1", "1", ids, string.Empty, string.Empty);
            string[] table = GetSchemaAndName(criteria);
            if (table != null)
                return string.Format(query, string.Empty, "1", "1", "-1", EscapeLiteral(table[1]), EscapeLiteral(table[0]));
            return string.Format(query, schemaCriteria ?? string.Empty, schemaCriteria ?? "1", string.Empty, "-1", string.Empty, string.Empty);
        }

#endregion

        /// <summary>
        /// Plain statements, each ending in a semicolon.
        /// </summary>
        public const string BeginTransaction = "BEGIN;";
        public const string CommitTransaction = "COMMIT;";
        public const string RollbackTransaction = "ROLLBACK;";

        /// <summary>
        /// {0} is the table and {1} the filter expression. LIMIT 0 makes the server parse and plan
        /// the filter and report its errors without returning rows.
        /// </summary>
        public const string FilterSyntaxCheck = "SELECT * FROM {0} WHERE {1} LIMIT 0";
        /// <summary>
        /// Evaluates the filter on at most one row inside a CASE, so errors that appear only when
        /// values are compared come up. On an empty table nothing is evaluated.
        /// </summary>
        public const string FilterTypeConversionCheck = "SELECT *, CASE WHEN ({1}) THEN 1 ELSE 0 END as Match FROM {0} LIMIT 1";

        /// <summary>
        /// {0} is the table oid. A unique constraint is found through conindid, and confrelid = 0
        /// keeps foreign keys, which also point to an index, from counting.
        /// </summary>
        public const string Indexes = @"
SELECT
  i.indexrelid,
  ix.relname,
  i.indisunique,
  c.conindid IS NOT NULL AS is_unique_constraint,
  i.indkey
FROM pg_index i
  LEFT JOIN pg_class ix ON i.indexrelid = ix.oid
  LEFT JOIN pg_constraint c ON ix.oid = c.conindid AND c.confrelid = 0
WHERE i.indrelid = {0}";

        /// <summary>
        /// Finds the unique constraint by matching its name to the index name instead of using
        /// conindid.
        /// </summary>
        public const string Indexes84 = @"
SELECT
  i.indexrelid,
  ix.relname,
  i.indisunique,
  c.conname IS NOT NULL AS is_unique_constraint,
  i.indkey
FROM pg_index i
  LEFT JOIN pg_class ix ON i.indexrelid = ix.oid
  LEFT JOIN pg_constraint c ON ix.relname = c.conname AND c.confrelid = 0
WHERE i.indrelid = {0};";

        /// <summary>
        /// indkey holds column numbers in key order; a 0 marks an expression column.
        /// </summary>
        public const string IndexColumns = @"SELECT pi.indexrelid, pi.indkey
FROM pg_index pi
WHERE pi.indexrelid IN ({0})
ORDER BY pi.indexrelid";

        /// <summary>
        /// Returns every rewrite rule on relation {0}, with no filter by rule kind.
        /// </summary>
        public const string Rules = @"
SELECT rulename FROM pg_rewrite WHERE ev_class = {0}";

        /// <summary>
        /// b'1000000' is 64, b'10' is 2 and b'111100' is 60. The bit 64 test comes first, so it
        /// wins over bit 2, and neither bit gives 'after'. Example: tgtype 7 has bit 64 clear and
        /// bit 2 set, so it gives 'before', and its events value is 7 &amp; 60 = 4. events stays a
        /// raw mask for the caller. Internal triggers are excluded.
        /// </summary>
        public const string Triggers = @"
SELECT
  oid,
  tgname,
  tgfoid,
  CASE WHEN (tgtype & b'1000000'::INT)::BOOL THEN 'instead of' WHEN (tgtype & b'10'::INT)::BOOL THEN 'before' ELSE 'after' END AS timing,
  tgtype & b'111100'::INT AS events,
  tgconstraint <> 0 AS isconstraint,
  tgdeferrable,
  tginitdeferred
FROM pg_trigger
WHERE tgrelid = {0} AND NOT tgisinternal";

        /// <summary>
        /// Reads isconstraint from tgisconstraint, but the WHERE clause drops those triggers, so
        /// every row returned has isconstraint false.
        /// </summary>
        public const string Triggers84 = @"
SELECT
  oid,
  tgname,
  tgfoid,
  CASE WHEN (tgtype & b'1000000'::INT)::BOOL THEN 'instead of' WHEN (tgtype & b'10'::INT)::BOOL THEN 'before' ELSE 'after' END AS timing,
  tgtype & b'111100'::INT AS events,
  tgisconstraint AS isconstraint,
  tgdeferrable,
  tginitdeferred
FROM pg_trigger
WHERE tgrelid = {0} AND NOT tgisconstraint";

        #region PARAMETERS

        /// <summary>
        /// criteria is appended after "a.mode". With columnsOnly, only mode 't' rows are kept;
        /// otherwise rows with NULL or any other mode are kept. On the newer path one UNNEST query
        /// is used and paramsNumber is ignored.
        /// </summary>
        public static string GetParametersQuery(IServerInformation serverInfo, long objectId, int paramsNumber, bool columnsOnly) {
            string criteria = columnsOnly ? "= 't'" : "IS NULL OR a.mode <> 't'";
            if (serverInfo.ServerVersionNumber < 9040000) {
                // The Redshift pattern reads no proallargtypes or proargmodes.
                string queryPattern = (bool)serverInfo.GetProperty("IsAmazonRedshift") ? SingleParameter80 : SingleParameter81;
                // Index 0 is always built, so a paramsNumber of 0 or less still yields one SELECT.
                string paramsQuery = string.Format(queryPattern, 0, objectId);
                for (int i = 1; i < paramsNumber; i++) {
                    // Example: paramsNumber 2 and objectId 500 give "SELECT 0, … WHERE oid = 500
                    // UNION SELECT 1, … WHERE oid = 500". Each row has its own index, so UNION
                    // merges no rows.
                    paramsQuery += UnionQuery + string.Format(queryPattern, i, objectId);
                }
                return string.Format(Parameters93, paramsQuery, criteria);
            } else
                return string.Format(Parameters, objectId, criteria);
        }

        /// <summary>
        /// {0} is the routine oid, repeated four times. UNNEST with several arrays walks them side
        /// by side and pads the shorter ones with NULL. COALESCE falls back to proallargtypes when
        /// proargtypes has no entry at that position.
        /// </summary>
        public const string Parameters = @"
WITH
  args (name, type1, type2, mode) AS (
    SELECT * FROM
      UNNEST(
        (SELECT proargnames FROM pg_proc WHERE oid = {0}),
        (SELECT proargtypes FROM pg_proc WHERE oid = {0}),
        (SELECT proallargtypes FROM pg_proc WHERE oid = {0}),
        (SELECT proargmodes FROM pg_proc WHERE oid = {0}))
  )
SELECT a.name, FORMAT_TYPE(COALESCE(a.type1, a.type2), NULL) AS type, a.mode FROM args a WHERE a.mode {1}";

        /// <summary>
        /// {0} is the UNION of per-index rows, named (num, type, name, mode). Indexes past the real
        /// argument count give NULL type and name, and the WHERE clause drops them. Rows are
        /// ordered by num.
        /// </summary>
        public const string Parameters93 = @"
SELECT
  a.name,
  a.type,
  a.mode
FROM (
{0}
  ) a (num, type, name, mode)
WHERE (a.type IS NOT NULL OR a.name IS NOT NULL) AND a.mode {1}
ORDER BY a.num";

        /// <summary>
        /// proargtypes is indexed from 0 and proargnames from 1, hence {0} + 1. Type oid 0 becomes
        /// NULL, and mode is always NULL.
        /// </summary>
        public const string SingleParameter80 = "SELECT {0}, FORMAT_TYPE(CASE proargtypes[{0}] WHEN 0 THEN NULL ELSE proargtypes[{0}] END, NULL), proargnames[{0} + 1], NULL FROM pg_proc WHERE oid = {1}";
        /// <summary>
        /// Takes the type from proallargtypes (indexed from 1) when proargtypes has none at that
        /// index, and reads the mode from proargmodes.
        /// </summary>
        public const string SingleParameter81 = "SELECT {0}, FORMAT_TYPE(COALESCE(proargtypes[{0}], proallargtypes[{0} + 1]), NULL), proargnames[{0} + 1], proargmodes[{0} + 1] FROM pg_proc WHERE oid = {1}";

        #endregion

        /// <summary>
        /// &amp;&amp; binds tighter than ||. A null serverInfo gives DatabaseNames without calling
        /// GetProperty, and Redshift always gets DatabaseNames83. Example: a non-Redshift server at
        /// 9000000 gets DatabaseNames.
        /// </summary>
        public static string GetDatabasesQuery(IServerInformation serverInfo) {
            if (serverInfo == null || serverInfo.ServerVersionNumber >= 8040000 && !(bool)serverInfo.GetProperty("IsAmazonRedshift"))
                return DatabaseNames;
            else
                return DatabaseNames83;
        }

        /// <summary>
        /// Returns '' for datcollate so both templates have the same columns. Only databases that
        /// accept connections are listed.
        /// </summary>
        public const string DatabaseNames83 = @"
SELECT
  datname,
  PG_ENCODING_TO_CHAR(encoding) AS encoding,
  '' AS datcollate
FROM
  pg_database
WHERE
  datallowconn
ORDER BY
  datname";

        public const string DatabaseNames = @"
SELECT
  datname,
  PG_ENCODING_TO_CHAR(encoding) AS encoding,
  datcollate
FROM
  pg_database
WHERE
  datallowconn
ORDER BY
  datname";

        /// <summary>
        /// Lists every namespace, system ones included, ordered without regard to case.
        /// </summary>
        public const string SchemaNames = @"
SELECT
  oid,
  nspname
FROM
  pg_namespace
ORDER
  BY upper(nspname)";

        /// <summary>
        /// {0} is the parent oid, and only direct children in pg_inherits are returned. The columns
        /// match GetTablesQuery, with ispartitioned always false.
        /// </summary>
        public const string TablePartitions = @"
SELECT
  c.oid AS id,
  c.relname AS table_name,
  n.nspname AS schema_name,
  c.relpersistence,
  pd.description,
  FALSE AS ispartitioned
FROM pg_inherits pi
  LEFT JOIN pg_class c ON pi.inhrelid = c.oid
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE pi.inhparent = {0}
ORDER BY table_name";

        /// <summary>
        /// Suits templates whose only placeholder is the schema oid, such as Views, Sequences,
        /// Domains, UserTypes and SystemTypes. A template without placeholders comes back
        /// unchanged.
        /// </summary>
        public static string GetObjectsQuery(string query, long schemaId) {
            return string.Format(query, schemaId);
        }

        /// <summary>
        /// Unlike GetViewsQuery, returns no relpersistence or ispartitioned column.
        /// </summary>
        public const string Views = @"
SELECT
  c.oid AS id,
  c.relname AS view_name,
  n.nspname AS schema_name,
  pd.description
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relnamespace = {0} AND c.relkind = 'v'::char
ORDER BY view_name";


        public const string MaterializedViews = @"
SELECT
  c.oid AS id,
  c.relname AS view_name,
  n.nspname AS schema_name,
  pd.description
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relnamespace = {0} AND c.relkind = 'm'::char
ORDER BY view_name";

        /// <summary>
        /// {0} is the name and {1} the schema. Both go into quoted literals, so any quote in them
        /// must be doubled before formatting.
        /// </summary>
        public const string MaterializedViewByName = @"
SELECT
  c.oid AS id,
  c.relname AS view_name,
  n.nspname AS schema_name,
  pd.description
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relname = '{0}' AND n.nspname = '{1}' AND c.relkind = 'm'::char
ORDER BY view_name";

        /// <summary>
        /// The type name must match exactly, or NotSupportedException is thrown. t.typname IS NULL
        /// catches routines whose return type finds no pg_type row through the LEFT JOIN. At
        /// 11000000 and above, rows with prokind 'p' count as procedures, not functions.
        /// </summary>
        public static string GetRoutinesQuery(IServerInformation serverInfo, long schemaId, string type) {
            string typeCriteria = null;
            switch (type) {
                case "Function":
                    if (serverInfo.ServerVersionNumber >= 11000000)
                        typeCriteria = "t.typname NOT IN ('void', 'trigger') AND p.prokind <> 'p'";
                    else
                        typeCriteria = "t.typname NOT IN ('void', 'trigger')";
                    break;
                case "Procedure":
                    if (serverInfo.ServerVersionNumber >= 11000000)
                        typeCriteria = "(t.typname IS NULL OR t.typname = 'void' OR p.prokind = 'p')";
                    else
                        typeCriteria = "(t.typname IS NULL OR t.typname = 'void')";
                    break;
                case "TriggerFunction":
                    typeCriteria = "t.typname = 'trigger'";
                    break;
                default:
                    throw new NotSupportedException("Can't use GetRoutinesQuery to get query for '" + type + "' objects!");
            }
            return string.Format(Routines, typeCriteria, schemaId);
        }

        /// <summary>
        /// {0} is the type filter, and {1} is the schema oid, used twice. cnt.num counts routines
        /// in the schema that share the name, so a value above 1 means the name is overloaded. Rows
        /// are ordered by name, then by oid.
        /// </summary>
        public const string Routines = @"
SELECT
  p.oid AS id,
  p.proname AS proc_name,
  s.nspname AS schema_name,
  t.typname = 'record' AS is_table,
  pd.description,
  p.pronargs,
  cnt.num
FROM pg_proc p
  LEFT JOIN pg_type t ON p.prorettype = t.oid
  LEFT JOIN pg_namespace s ON p.pronamespace = s.oid
  LEFT JOIN pg_description pd ON pd.objoid = p.oid AND pd.objsubid = 0
  LEFT JOIN (SELECT p.proname, COUNT(p.proname) AS num FROM pg_proc p WHERE p.pronamespace = {1} GROUP BY p.proname) cnt ON cnt.proname = p.proname
WHERE {0} AND p.pronamespace = {1}
ORDER BY proc_name, id";

        /// <summary>
        /// Puts a constant 1 where Routines has the overload count, so both queries return the same
        /// columns. {0} is the name and {1} the schema, and both need their quotes doubled.
        /// </summary>
        public const string RoutineByName = @"
SELECT
  p.oid AS id,
  p.proname AS proc_name,
  s.nspname AS schema_name,
  t.typname = 'record' AS is_table,
  pd.description,
  p.pronargs,
  1
FROM pg_proc p
  LEFT JOIN pg_type t ON p.prorettype = t.oid
  LEFT JOIN pg_namespace s ON p.pronamespace = s.oid
  LEFT JOIN pg_description pd ON pd.objoid = p.oid AND pd.objsubid = 0
WHERE p.proname = '{0}' AND s.nspname = '{1}'";

        /// <summary>
        /// Database-wide and without placeholders. 'event' fills the fourth column, and evtevent
        /// holds the event name.
        /// </summary>
        public const string EventTriggers = "SELECT oid, evtname, evtfoid, 'event', evtevent FROM pg_event_trigger ORDER BY evtname";

        /// <summary>
        /// {0} is the schema oid, and relkind 'S' selects sequences.
        /// </summary>
        public const string Sequences = @"
SELECT
  c.oid,
  c.relname AS sequence_name,
  n.nspname AS schema_name,
  pd.description
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relnamespace = {0} AND c.relkind = 'S'
ORDER BY sequence_name";

        /// <summary>
        /// formattedtype is the domain's base type, and typtype 'd' limits the rows to domains.
        /// </summary>
        public const string Domains = @"SELECT
  t.oid,
  t.typname AS type_name,
  n.nspname AS schema_name,
  format_type(t.typbasetype, NULL) AS formattedtype,
  pd.description
FROM (SELECT oid, typname, typrelid, typnamespace, typbasetype FROM pg_type WHERE typnamespace = {0} AND typtype = 'd') t
  LEFT JOIN pg_description pd ON pd.objsubid = 0 AND pd.objoid = t.oid
  LEFT JOIN pg_namespace n ON t.typnamespace = n.oid
ORDER BY type_name";

        /// <summary>
        /// Keeps types with typtype 'c', 'e' or 'r'. A composite is kept only if typrelid points to
        /// a standalone relkind 'c' class in the same schema; types with typrelid 0 are always
        /// kept. A description attached to either the class or the type is picked up.
        /// </summary>
        public const string UserTypes = @"
SELECT
  t.oid,
  t.typname AS type_name,
  n.nspname AS schema_name,
  c.oid AS relid,
  pd.description,
  t.typtype = 'c' AS is_table_type
FROM (SELECT oid, typname, typrelid, typnamespace, typtype FROM pg_type WHERE typnamespace = {0} AND typtype IN ('c', 'e', 'r')) t
  LEFT JOIN (SELECT oid, relname FROM pg_class WHERE relnamespace = {0} AND relkind = 'c') c ON c.oid = t.typrelid
  LEFT JOIN pg_description pd ON pd.objsubid = 0 AND (pd.objoid = c.oid OR pd.objoid = t.oid)
  LEFT JOIN pg_namespace n ON t.typnamespace = n.oid
WHERE c.relname IS NOT NULL OR t.typrelid = 0
ORDER BY type_name";

        /// <summary>
        /// Uses the fixed namespace 11 instead of a placeholder. It drops composites (typrelid
        /// &lt;&gt; 0) and names starting with '_' that have an element type.
        /// </summary>
        public const string SystemTypesRedShift = @"
SELECT
  t.oid,
  t.typname AS type_name,
  n.nspname AS schema_name,
  c.oid AS relid,
  pd.description,
  t.typtype = 'c' AS is_table_type
FROM (SELECT oid, typname, typnamespace, typrelid, typtype FROM pg_type WHERE typnamespace = 11 AND typrelid = 0 AND (LEFT(typname, 1) <> '_' OR typelem = 0)) t
  LEFT JOIN (SELECT oid, relname FROM pg_class WHERE relnamespace = 11 AND relkind = 'c') c ON c.oid = t.typrelid
  LEFT JOIN pg_description pd ON pd.objsubid = 0 AND (pd.objoid = c.oid OR pd.objoid = t.oid)
  LEFT JOIN (SELECT oid, nspname FROM pg_namespace WHERE oid = 11) n ON t.typnamespace = n.oid
ORDER BY type_name";

        /// <summary>
        /// Keeps types that have their own array type or have no element type.
        /// </summary>
        public const string SystemTypes = @"
SELECT
  t.oid,
  t.typname AS type_name,
  n.nspname AS schema_name,
  c.oid AS relid,
  pd.description,
  t.typtype = 'c' AS is_table_type
FROM (SELECT oid, typname, typnamespace, typrelid, typtype FROM pg_type WHERE typnamespace = {0} AND typrelid = 0 AND (typarray != 0 OR typelem = 0)) t
  LEFT JOIN (SELECT oid, relname FROM pg_class WHERE relnamespace = {0} AND relkind = 'c') c ON c.oid = t.typrelid
  LEFT JOIN pg_description pd ON pd.objsubid = 0 AND (pd.objoid = c.oid OR pd.objoid = t.oid)
  LEFT JOIN pg_namespace n ON t.typnamespace = n.oid
ORDER BY type_name";

        /// <summary>
        /// CRLF-wrapped UNION that GetParametersQuery places between the per-index SELECTs.
        /// </summary>
        private const string UnionQuery = "\r\n  UNION\r\n";
    }
}
