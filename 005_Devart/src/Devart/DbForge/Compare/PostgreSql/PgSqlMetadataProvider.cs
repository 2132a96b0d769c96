using System;
using System.Text;
using Devart.DbForge;
using Devart.Shell;
using Devart.DbForge.PostgreSql;

namespace Devart.DbForge.Compare.PostgreSql
{
	/// <summary>
	/// Column aliases shared by the catalog queries below; each value must match an AS alias in the
	/// SQL text exactly, or the reader will not find the column.
	/// </summary>
	public class PgMetadataCommonColumns
	{
		public const string Name = "object_name";
		
		public const string SchemaName = "schema_name";
		public const string TableName = "table_name";
		public const string ViewName = "view_name";
		
		public const string OwnerName = "owner_name";
		public const string TableSpace = "tablespace";
		
		public const string Enabled = "enabled";
		
		public const string Definition = "definition";
		
		/// <summary>
		/// The spelling "defferable" and "deffered" is part of the contract: the queries alias
		/// condeferrable and tgdeferrable with these exact strings.
		/// </summary>
		public const string Defferable = "defferable";
		public const string Deffered = "deffered";
    	
    	public const string ColumnNumbers = "column_numbers";
    	public const string RefColumnNumbers = "ref_column_numbers";
	}
	
	public class PgMetadataTableColumns
	{		
	}
	
	public class PgMetadataViewColumns
	{		
	}
	
	public class PgMetadataColumnsColumns
	{
		/// <summary>
		/// Alias of format_type(atttypid, atttypmod), so the value keeps modifiers, for example
		/// "character varying(20)" or "numeric(10,2)".
		/// </summary>
		public const string FormatedType = "formatedtype";
		public const string Position = "column_position";
		public const string DimensionsNumber = "dimensions_number";
		public const string IsNotNull = "is_not_null";
		public const string TypeType = "type_type";
		public const string TypeCategory = "type_category";
		public const string SchemaTypeName = "schema_type_name";
		public const string OwnerType = "owner_type";
		/// <summary>
		/// Mixed case alias; PostgreSQL folds unquoted aliases to lower case, so the returned
		/// column is named "isserial" and is only found if the lookup ignores case.
		/// </summary>
		public const string IsSerial = "isSerial";
		public const string IsSystemType = "is_system_type";
	}
	
	public class PgMetadataTriggerColumns
	{
		public const string TableType = "tabletype";
		public const string Internal = "internal";
	}
	
	public class PgMetadataIndexColumns
	{
		public const string IsUnique = "is_unique";
		public const string IsPrimary = "is_primary";
	}
	
	public class PgMetadataConstraintColumns
	{
        public const string Type = "constr_type";

		public const string Index = "constr_rel_index";
		public const string IndexSchema = "constr_rel_index_schema";
		public const string IndexTable = "constr_rel_index_table";

		public const string ReferencedTableName = "referenced_table_name";
		public const string ReferencedTableSchema = "referenced_table_schema";
	}
	
	public static class PgMetadataSql
	{
		/// <summary>
		/// Placeholder {0} takes the schema filter. The relid test keeps standalone types and
		/// composite types (relkind 'c') but drops row types of tables and views; the last
		/// condition drops element-style types that have no array type of their own.
		/// </summary>
		public const string DataTypes = "SELECT\r\n" + 
			"  ns.nspname AS schema_name,\r\n" +
			"  format_type(t.oid, NULL) AS object_name,\r\n" +
			"  t.typtype AS type_type,\r\n" +
			"  ns.nspname = 'pg_catalog' AS is_system_type\r\n" +
			"FROM\r\n" +
			"  pg_type AS t \r\n" +
			"LEFT JOIN\r\n" +
			"  pg_namespace AS ns \r\n" +
			"  ON ns.oid = t.typnamespace \r\n" +
			"WHERE\r\n" +
			"  {0}\r\n" +
			"  AND (t.typrelid = 0 OR (SELECT c.relkind = 'c' FROM pg_class AS c WHERE c.oid = t.typrelid))\r\n" +
			"  AND NOT(t.typelem > 0 AND t.typarray = 0)";


		/// <summary>
		/// Same as DataTypes except that every type with an element type is dropped, so array types
		/// are never listed for Redshift.
		/// </summary>
		public const string RedshiftDataTypes = "SELECT\r\n" + 
			"  ns.nspname AS schema_name,\r\n" +
			"  format_type(t.oid, NULL) AS object_name,\r\n" +
			"  t.typtype AS type_type,\r\n" +
			"  ns.nspname = 'pg_catalog' AS is_system_type\r\n" +
			"FROM\r\n" +
			"  pg_type AS t \r\n" +
			"LEFT JOIN\r\n" +
			"  pg_namespace AS ns \r\n" +
			"  ON ns.oid = t.typnamespace \r\n" +
			"WHERE\r\n" +
			"  {0}\r\n" +
			"  AND (t.typrelid = 0 OR (SELECT c.relkind = 'c' FROM pg_class AS c WHERE c.oid = t.typrelid))\r\n" +
			"  AND t.typelem = 0";

		/// <summary>
		/// Placeholder {0} takes a filter on ns.nspname. This form reads enumsortorder into
		/// column_position, which GetEnumValuesText only selects for servers from 9.1 on.
		/// </summary>
		public const string EnumValues91 = "SELECT\r\n" +
			"  ns.nspname AS schema_name,\r\n" +
			"  format_type(t.oid, NULL) AS owner_name,\r\n" +
			"  e.enumsortorder AS column_position,\r\n" +
			"  e.enumlabel AS object_name\r\n" +
			"FROM\r\n" +
			"  pg_enum as e\r\n" +
			"LEFT JOIN\r\n" +
			"  pg_type as t\r\n" +
			"ON t.oid = e.enumtypid\r\n" +
			"LEFT JOIN\r\n" +
			"  pg_namespace AS ns \r\n" +
			"ON ns.oid = t.typnamespace \r\n" +
			"WHERE\r\n" +
			"  {0}";

		/// <summary>
		/// Same as EnumValues91 without column_position, so for older servers the order of labels
		/// comes only from the row order.
		/// </summary>
		public const string EnumValues90 = "SELECT\r\n" + 
			"  ns.nspname AS schema_name,\r\n" +
			"  format_type(t.oid, NULL) AS owner_name,\r\n" +
			"  e.enumlabel AS object_name\r\n" +
			"FROM\r\n" +
			"  pg_enum as e\r\n" +
			"LEFT JOIN\r\n" +
			"  pg_type as t\r\n" +
			"ON t.oid = e.enumtypid\r\n" +
			"LEFT JOIN\r\n" +
			"  pg_namespace AS ns \r\n" +
			"ON ns.oid = t.typnamespace \r\n" +
			"WHERE\r\n" +
			"  {0}";

		/// <summary>
		/// DISTINCT is needed because the join to pg_trigger yields one row per trigger, and a
		/// function used by several triggers would otherwise repeat.
		/// </summary>
		public const string TriggerFunctions = "SELECT DISTINCT\r\n" +
			"  ns.nspname AS schema_name\r\n" +
			"  ,f.proname AS object_name\r\n" +
			"  ,pg_get_functiondef(f.oid) AS definition\r\n" +
			"FROM \r\n" +
			"  pg_proc AS f\r\n" +
			"LEFT JOIN\r\n" +
			"  pg_namespace ns\r\n" +
			"  ON\r\n" +
			"  f.pronamespace = ns.oid\r\n" +
			"JOIN\r\n" +
			"  pg_trigger trg\r\n" +
			"  ON\r\n" +
			"  trg.tgfoid = f.oid\r\n" +
			"WHERE\r\n" +
			"  {0}\r\n" +
			"  AND has_function_privilege(f.oid, 'execute')\r\n" +
			"ORDER BY\r\n" +
			"  ns.nspname\r\n" +
			"  ,f.proname";

		/// <summary>
		/// {0} is the table, {1} the user filter. LIMIT 0 makes the server parse and plan the
		/// filter without returning rows, so a syntax error shows up before any data is read.
		/// </summary>
		public const string FilterSyntaxCheck = "SELECT * FROM {0} WHERE {1} LIMIT 0";
		/// <summary>
		/// Unlike the syntax check, this one evaluates the filter on one real row, so type
		/// conversion errors that only appear at run time are raised.
		/// </summary>
		public const string FilterTypeConversionCheck = "SELECT *, CASE WHEN ({1}) THEN 1 ELSE 0 END as Match FROM {0} LIMIT 1";
		/// <summary>
		/// The user query is wrapped as a derived table; WHERE (1 = 2) returns the column shape
		/// with no rows.
		/// </summary>
		public const string CustomQueryValidation = "SELECT t.* FROM ({0}) t WHERE (1 = 2)";

			
		public const string SystemDatabase = "postgres";
		
		/// <summary>
		/// Fragments placed inside "c.relkind IN ({0})" of Columns: 'r' and 'c' for tables, 'v' for
		/// views.
		/// </summary>
		public const string TableColumnsCondition = "'r', 'c'";
		public const string ViewColumnsCondition = "'v'";

		/// <summary>
		/// {0} takes the relkind list and {1} the schema filter, so the arguments are in reverse
		/// order of their use. The serial check quotes schema and table and doubles any embedded
		/// double quote, so names such as a"b still resolve; attnum &gt;= 0 drops system columns.
		/// </summary>
		public const string Columns = "SELECT\r\n" +
			"  a.attname AS object_name \r\n" +
			" ,ns.nspname AS schema_name \r\n" +
			" ,c.relname AS table_name \r\n" +
			" ,a.attnum AS column_position\r\n" +
			" ,a.attnotnull AS is_not_null\r\n" +
			" ,a.attndims AS dimensions_number\r\n" +
			" ,n.nspname AS schema_type_name\r\n" +
			" ,n.nspname = 'pg_catalog' AS is_system_type\r\n" +
			" ,format_type(a.atttypid, a.atttypmod) AS formatedtype\r\n" +
			" ,t.typtype AS type_type\r\n" +
			" ,c.relkind AS owner_type\r\n" +
			" , char_length(pg_get_serial_sequence('\"' || replace(ns.nspname, '\"', '\"\"') || '\".\"' || replace(c.relname, '\"', '\"\"') || '\"', a.attname)) > 0 AS isSerial\r\n" +
			"FROM\r\n" +
			"  pg_attribute AS a\r\n" +
			"LEFT JOIN\r\n" +
			"  pg_class AS c\r\n" +
			"  ON\r\n" +
			"  a.attrelid = c.oid\r\n" +
			"LEFT JOIN\r\n" +
			"  pg_namespace ns\r\n" +
			"  ON\r\n" +
			"  c.relnamespace = ns.oid\r\n" +
			"LEFT JOIN\r\n" +
			"  pg_type t\r\n" +
			"  ON\r\n" +
			"  a.atttypid = t.oid\r\n" +
			"LEFT JOIN\r\n" +
			"  pg_namespace n\r\n" +
			"  ON\r\n" +
			"  t.typnamespace = n.oid\r\n" +
			"WHERE\r\n" +
			"  {1}\r\n" +
			"  AND has_table_privilege(c.oid, 'select')\r\n" +
			"  AND a.attisdropped = false\r\n" +
			"  AND c.relkind IN ({0})\r\n" +
			"  AND t.typtype IN ('b', 'e', 'r', 'd', 'c')\r\n" +
			"  AND a.attnum >= 0";

		/// <summary>
		/// Constraints of kind 't' are skipped here.
		/// </summary>
		public const string Constraints9 = "SELECT\r\n" +
			"  cc.conname AS object_name,\r\n" +
			"  ns.nspname AS schema_name,\r\n" +
			"  cc.contype AS constr_type,\r\n" +
			"  cc.condeferrable AS defferable,\r\n" +
			"  cc.condeferred AS deffered,\r\n" +
			"  cct.relname AS table_name,\r\n" +
			"  ix.relname AS constr_rel_index,\r\n" +
			"  ixns.nspname AS constr_rel_index_schema,\r\n" +
			"  ixtn.relname AS constr_rel_index_table,\r\n" +
			"  cc.conislocal AS local,\r\n" +
			"  cc.coninhcount AS ancestors,\r\n" +
			"  cc.conkey AS column_numbers,\r\n" +
			"  cc.confkey AS ref_column_numbers,\r\n" +
			"  (select relname from pg_class where oid = cc.confrelid) AS referenced_table_name,\r\n" +
			"  (select nspname from pg_namespace where oid = (select relnamespace from pg_class where oid = cc.confrelid)) AS  referenced_table_schema,\r\n" +
			"  pg_get_constraintdef(cc.oid) AS definition\r\n" +
			"FROM\r\n" +
			"  pg_constraint AS cc\r\n" +
			"JOIN\r\n" +
			"  pg_namespace AS ns ON cc.connamespace = ns.oid\r\n" +
			"JOIN\r\n" +
			"  pg_class cct ON cc.conrelid = cct.oid\r\n" +
			"\r\n" +
			"-- Foreign key\r\n" +
			"\r\n" +
			"LEFT JOIN \r\n" +
			"  pg_class fk ON fk.oid = cc.confrelid\r\n" +
			"LEFT JOIN \r\n" +
			"  pg_namespace fkns ON fkns.oid = fk.relnamespace\r\n" +
			"\r\n" +
			"-- Index\r\n" +
			"\r\n" +
			"LEFT JOIN\r\n" +
			"  pg_class ix ON cc.conindid = ix.oid\r\n" +
			"LEFT JOIN\r\n" +
			"  pg_index ixi ON ixi.indexrelid = ix.oid\r\n" +
			"LEFT JOIN \r\n" +
			"  pg_class ixtn ON ixtn.oid = ixi.indrelid\r\n" +
			"LEFT JOIN\r\n" +
			"  pg_namespace AS ixns ON ix.relnamespace = ixns.oid\r\n" +
			"WHERE\r\n" +
			"  cc.contype <> 't' AND {0}\r\n" +
			"  AND has_table_privilege(cct.oid, 'select')\r\n" +
			"ORDER BY\r\n" +
			"  ns.nspname, cc.conname";
			
		/// <summary>
		/// Chosen when exclusion constraints are not supported; it has no index columns and no
		/// contype filter.
		/// </summary>
		public const string Constraints8 = "SELECT\r\n" +
			"  cc.conname AS object_name,\r\n" +
			"  ns.nspname AS schema_name,\r\n" +
			"  cc.contype AS constr_type,\r\n" +
			"  cc.condeferrable AS defferable,\r\n" +
			"  cc.condeferred AS deffered,\r\n" +
			"  cct.relname AS table_name,\r\n" +
			"  cc.conkey AS column_numbers,\r\n" +
			"  cc.confkey AS ref_column_numbers,\r\n" +
			"  (select relname from pg_class where oid = cc.confrelid) AS referenced_table_name,\r\n" +
			"  (select nspname from pg_namespace where oid = (select relnamespace from pg_class where oid = cc.confrelid)) AS  referenced_table_schema,\r\n" +
			"  pg_get_constraintdef(cc.oid) AS definition\r\n" +
			"FROM\r\n" +
			"  pg_constraint AS cc\r\n" +
			"JOIN\r\n" +
			"  pg_namespace AS ns ON cc.connamespace = ns.oid\r\n" +
			"JOIN\r\n" +
			"  pg_class cct ON cc.conrelid = cct.oid\r\n" +
			"\r\n" +
			"-- Foreign key\r\n" +
			"\r\n" +
			"LEFT JOIN \r\n" +
			"  pg_class fk ON fk.oid = cc.confrelid\r\n" +
			"LEFT JOIN \r\n" +
			"  pg_namespace fkns ON fkns.oid = fk.relnamespace\r\n" +
			"WHERE\r\n" +
			"  {0}\r\n" +
			"  AND has_table_privilege(cct.oid, 'select')\r\n" +
			"ORDER BY\r\n" +
			"  ns.nspname, cc.conname";

		/// <summary>
		/// Joins pg_class twice: o is the index relation and t is the indexed table; the privilege
		/// check is against t.
		/// </summary>
		public const string Indexes = "SELECT\r\n" +
			"  o.relname AS object_name,\r\n" +
			"  ns.nspname AS schema_name,\r\n" +
			"  t.relname AS table_name,\r\n" +
			"  i.indisunique AS is_unique,\r\n" +
			"  i.indisprimary AS is_primary,\r\n" +
			"  i.indkey AS column_numbers,\r\n" +
			"  pg_get_indexdef(i.indexrelid) AS definition\r\n" +
			"FROM\r\n" +
			"  pg_index AS i\r\n" +
			"JOIN\r\n" +
			"  pg_class AS o ON o.oid = i.indexrelid\r\n" +
			"JOIN\r\n" +
			"  pg_namespace AS ns ON o.relnamespace = ns.oid\r\n" +
			"JOIN\r\n" +
			"  pg_class AS t ON t.oid = i.indrelid\r\n" +
			"WHERE\r\n" +
			"  {0}\r\n" +
			"  AND has_table_privilege(t.oid, 'select')\r\n" +
			"ORDER BY\r\n" +
			"  ns.nspname, o.relname";

		/// <summary>
		/// Rules9 and Rules8 are identical; the choice in GetRulesText has no effect on the text.
		/// </summary>
		public const string Rules9 = "SELECT\r\n" +
			"  r.schemaname AS schema_name,\r\n" +
			"  r.tablename AS table_name,\r\n" +
			"  r.rulename AS object_name,\r\n" +
			"  r.definition AS definition\r\n" +
			"FROM\r\n" +
			"  pg_rules r\r\n" +
			"JOIN\r\n" +
			"  pg_namespace ns ON r.schemaname = ns.nspname\r\n" +
			"WHERE\r\n" +
			"  {0}\r\n" +
			"ORDER BY\r\n" +
			"  schema_name, rulename";

		public const string Rules8 = "SELECT\r\n" +
			"  r.schemaname AS schema_name,\r\n" +
			"  r.tablename AS table_name,\r\n" +
			"  r.rulename AS object_name,\r\n" +
			"  r.definition AS definition\r\n" +
			"FROM\r\n" +
			"  pg_rules r\r\n" +
			"JOIN\r\n" +
			"  pg_namespace ns ON r.schemaname = ns.nspname\r\n" +
			"WHERE\r\n" +
			"  {0}\r\n" +
			"ORDER BY\r\n" +
			"  schema_name, rulename";

        /// <summary>
        /// pg_tables has only names, so pg_class is matched on name plus namespace oid to get the
        /// oid needed by has_table_privilege.
        /// </summary>
        public const string Tables = "SELECT\r\n" +
            "  t.tablename as object_name \r\n" +
            " ,t.schemaname as schema_name \r\n" +
            " ,t.tableowner as owner_name \r\n" +
            " ,t.tablespace as tablespace \r\n" +
            "FROM\r\n" +
			"  pg_tables t\r\n" +
			"JOIN\r\n" +
			"  pg_namespace ns ON t.schemaname = ns.nspname\r\n" +
			"JOIN \r\n" +
			"  pg_class c \r\n" +
			"  ON \r\n" +
			"  c.relname=t.tablename\r\n" +
			"  AND\r\n" +
			"  c.relnamespace = ns.oid\r\n" +
			"WHERE\r\n" +
			"  {0}\r\n" +
			"  AND has_table_privilege(c.oid, 'select')\r\n" +
			"ORDER BY\r\n" +
			"  t.schemaname, t.tablename";

		/// <summary>
		/// Internal triggers, such as those backing foreign keys, are filtered out. Only tables
		/// where the user holds the TRIGGER privilege are listed.
		/// </summary>
		public const string Triggers9 = "SELECT\r\n" +
			"  ns.nspname AS schema_name,\r\n" +
			"  tr.tgname AS object_name,\r\n" +
			"  tr.tgenabled AS enabled,\r\n" +
			"  tr.tgisinternal AS internal,\r\n" +
			"  o.relname AS table_name,\r\n" +
			"  o.relkind AS tabletype,\r\n" +
			"  tr.tgdeferrable AS defferable,\r\n" +
			"  tr.tginitdeferred AS deffered\r\n" +
			"FROM\r\n" +
			"  pg_trigger AS tr\r\n" +
			"JOIN\r\n" +
			"  pg_class AS o ON tr.tgrelid = o.oid\r\n" +
			"JOIN\r\n" +
			"  pg_namespace AS ns ON o.relnamespace = ns.oid\r\n" +
			"WHERE\r\n" +
			"  tr.tgisinternal = false AND {0}\r\n" +
			"  AND has_table_privilege(o.oid, 'trigger')\r\n" +
			"ORDER BY\r\n" +
			"  schema_name, tgname";

		/// <summary>
		/// Has no tgisinternal column and no internal filter, since that column is read only in the
		/// Triggers9 form.
		/// </summary>
		public const string Triggers8 = "SELECT\r\n" +
			"  ns.nspname AS schema_name,\r\n" +
			"  tr.tgname AS object_name,\r\n" +
			"  tr.tgenabled AS enabled,\r\n" +
			"  o.relname AS table_name,\r\n" +
			"  o.relkind AS tabletype,\r\n" +
			"  tr.tgdeferrable AS defferable,\r\n" +
			"  tr.tginitdeferred AS deffered\r\n" +
			"FROM\r\n" +
			"  pg_trigger AS tr\r\n" +
			"JOIN\r\n" +
			"  pg_class AS o ON tr.tgrelid = o.oid\r\n" +
			"JOIN\r\n" +
			"  pg_namespace AS ns ON o.relnamespace = ns.oid\r\n" +
			"WHERE\r\n" +
			"  {0}\r\n" +
			"  AND has_table_privilege(o.oid, 'trigger')\r\n" +
			"ORDER BY\r\n" +
			"  ns.nspname, tgname";

        /// <summary>
        /// Looks up pg_class by name and namespace, as Tables does, to check the SELECT privilege
        /// on the view.
        /// </summary>
        public const string Views = "SELECT\r\n" +
            "  v.schemaname AS schema_name,\r\n" +
			"  v.viewname AS view_name,\r\n" +
			"  v.viewowner AS owner_name,\r\n" +
			"  v.definition AS definition\r\n" +
			"FROM \r\n" +
			"  pg_views v\r\n" +
			"JOIN\r\n" +
			"  pg_namespace ns on v.schemaname = ns.nspname\r\n" +
			"JOIN \r\n" +
			"  pg_class c \r\n" +
			"  ON \r\n" +
			"  c.relname=v.viewname\r\n" +
			"  AND\r\n" +
			"  c.relnamespace = ns.oid\r\n" +
			"WHERE\r\n" +
			"  {0}\r\n" +
			"  AND has_table_privilege(c.oid, 'select')\r\n" +
			"ORDER BY\r\n" +
			"  schemaname,\r\n" +
			"  viewname";

		public static string GetDataTypesText(IServerInformation serverInformation)
		{
			// GetProperty is cast straight to bool, so the server information must provide
			// IsAmazonRedshift or the cast fails.
			if ((bool)serverInformation.GetProperty("IsAmazonRedshift"))
				return String.Format(RedshiftDataTypes, GetSchemaFilter());

			return String.Format(DataTypes, GetSchemaFilter());
		}

		public static string GetEnumValuesText(IServerInformation serverInformation)
		{
			// Version numbers are compared as an integer; 9010000 is the threshold that separates
			// EnumValues90 from EnumValues91.
			if (serverInformation.ServerVersionNumber < 9010000)
				return String.Format(EnumValues90, GetCommonSchemasFilter());
			return String.Format(EnumValues91, GetCommonSchemasFilter());
		}

		public static string GetFunctionsText(IServerInformation serverInformation)
		{
			return String.Format(TriggerFunctions, GetCommonSchemasFilter());
		}

		/// <summary>
		/// Every {0} is filled with "ns.nspname", so each query using this filter must alias
		/// pg_namespace as ns. It drops the system schemas, temporary and toast schemas, and
		/// schemas without USAGE.
		/// </summary>
		public static string GetCommonSchemasFilter()
		{
			return new StringBuilder()
				.AppendFormat("{0} NOT IN ('pg_catalog', 'information_schema') AND {0} NOT LIKE 'pg_temp%' AND {0} NOT LIKE 'pg_toast%'",
					"ns.nspname")
				.Append(" AND has_schema_privilege(ns.nspname, 'usage')")
				.ToString();
		}
		
		/// <summary>
		/// Unlike GetCommonSchemasFilter, this keeps pg_catalog and information_schema, so that
		/// built-in data types and system schemas are included.
		/// </summary>
		public static string GetSchemaFilter()
		{
			return new StringBuilder()
				.Append("ns.nspname NOT LIKE 'pg_temp%' AND ns.nspname NOT LIKE 'pg_toast%'")
				.Append(" AND has_schema_privilege(ns.nspname, 'usage')")
				.ToString();
		}

		/// <summary>
		/// If neither Table nor View is requested, typeConditions stays empty and produces "IN ()",
		/// which PostgreSQL rejects; at least one of the two must be set.
		/// </summary>
		public static string GetColumnsText(IServerInformation serverInformation, DbObjectType typesToDescribe)
		{
			string typeConditions = String.Empty;

            if (typesToDescribe.Contains(DbObjectType.Table))
				typeConditions = TableColumnsCondition;
            if (typesToDescribe.Contains(DbObjectType.View))
			{
				// The separator goes in only when table kinds are already present, so that both
				// kinds together give "'r', 'c', 'v'".
				if (typeConditions.Length > 0)
					typeConditions += ", ";
				typeConditions += ViewColumnsCondition;
			}
			
			return String.Format(Columns, typeConditions, GetCommonSchemasFilter());
		}

		
		public static string GetConstraintsText(IServerInformation serverInformation)
		{
            // The exclusion constraint capability is used as a version switch between the two
            // constraint queries.
            if (serverInformation.IsPropertySupported("SupportExclusionConstraint"))
				return String.Format(Constraints9, GetCommonSchemasFilter());
			
			return String.Format(Constraints8, GetCommonSchemasFilter());
		}

		public static string GetIndexesText(IServerInformation serverInformation)
		{	
			return String.Format(Indexes, GetCommonSchemasFilter());
		}

		public static string GetRulesText(IServerInformation serverInformation)
		{
            // TriggerSource support serves as the version switch here as well.
            if (serverInformation.IsPropertySupported("TriggerSource"))
				return String.Format(Rules9, GetCommonSchemasFilter());
			
			return String.Format(Rules8, GetCommonSchemasFilter());
		}

        public static string GetQuerySchema(IServerInformation serverInformation)
        {
            return String.Format("SELECT\r\n" +
                "  ns.nspname AS object_name \r\n" + 
                "FROM\r\n" +
                "  pg_namespace ns\r\n" +
                "WHERE\r\n" +
                "  {0}", GetCommonSchemasFilter());
        }

        public static string GetQueryWithSystemSchema(IServerInformation serverInformation)
        {
            return String.Format("SELECT\r\n" +
                "  ns.nspname AS object_name \r\n" +
                "FROM\r\n" +
                "  pg_namespace ns\r\n" +
                "WHERE\r\n" +
                "  {0}", GetSchemaFilter());
        }

        public static string GetTablesText(IServerInformation serverInformation)
		{
			return String.Format(Tables, GetCommonSchemasFilter());
		}

		public static string GetTriggersText(IServerInformation serverInformation)
		{
            if (serverInformation.IsPropertySupported("TriggerSource"))
				return String.Format(Triggers9, GetCommonSchemasFilter());
			
			return String.Format(Triggers8, GetCommonSchemasFilter());
		}

		public static string GetViewsText(IServerInformation serverInformation)
		{
			return String.Format(Views, GetCommonSchemasFilter());
		}	
	}
}
