/*
 * Answers schema-collection requests for a PostgreSQL connection by building DataTables, mostly
 * from catalog queries on pg_class, pg_proc, pg_type and related system tables. GetSchema maps a
 * collection name to one private builder. Most builders pass FillTable three things: an SQL
 * template with {n} placeholders, the caller's restrictions, and an array of per-slot defaults.
 * FillTable turns each restriction into a LIKE pattern, formats the template and fills a table
 * through PgSqlDataAdapter. ForeignKeyColumns, IndexColumns, Arguments and AggregateFunctions run
 * several queries over the same connection, and some SQL fragments are chosen by comparing
 * zero-padded server version strings.
 */
using System; 
using System.IO;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Globalization;
using Devart.Common;

namespace Devart.Data.PostgreSql
{
	internal class PgSqlMetaDataFactory: CryptoTransforms.StreamSchemaLoader
	{
		/// <summary>
		/// Opens the embedded MetaData.xml resource of this assembly and hands the stream straight
		/// to the base StreamSchemaLoader constructor. If no resource has that name,
		/// GetManifestResourceStream returns null, and that null is what the base receives.
		/// </summary>
		private static Stream GetMetaDataXml()
		{
			return Assembly.GetExecutingAssembly().GetManifestResourceStream("Devart.Data.PostgreSql.MetaData.xml");
		}

		/// <summary>
		/// Both version strings go unchanged to the base loader together with the metadata stream.
		/// Nothing is kept in this class, so every builder below reads the server version again
		/// from the connection it is given.
		/// </summary>
		public PgSqlMetaDataFactory(string serverVesion, string normalizedServerVersion)
			: base(GetMetaDataXml(), serverVesion, normalizedServerVersion)
		{
		}

		/// <summary>
		/// Dispatches a collection request to one builder. The internalConnection argument is not
		/// used here; builders work only through the DbConnection. Several builders cast it to
		/// PgSqlConnection or DbConnectionBase, so a connection of another type fails with
		/// InvalidCastException inside the chosen builder.
		/// </summary>
		public override DataTable GetSchema(DbConnection connection, CryptoTransforms.ProviderConnectionBase internalConnection, string collectionName, string[] restrictions)
		{
			// A null or empty collection name is treated as a request for MetaDataCollections, the
			// same table returned for that explicit name.
			if (Utils.IsEmpty(collectionName))
				return GetMetaDataCollections(connection, restrictions);

			// Matching ignores case because the name is lower-cased with the invariant culture, so
			// "Tables", "TABLES" and "tables" reach the same builder under any thread culture.
			// Some names accepted here, such as SSISTables, SSISColumns, Procedures and
			// Conversions, are not listed by GetMetaDataCollections.
			switch (collectionName.ToLower(CultureInfo.InvariantCulture))
			{
				case "compositetypeattributes": return GetCompositeTypeAttributes(connection, restrictions);
				case "metadatacollections": return GetMetaDataCollections(connection, restrictions);
				case "reservedwords": return GetReservedWords((DbConnectionBase)connection, restrictions);
				case "users": return GetUsers(connection, restrictions);
				case "userprivileges": return GetUserPrivilegies(connection, restrictions);
				case "groups": return GetGroups(connection, restrictions);
				case "datasourceinformation": return GetDataSourceInformation(connection);
				case "databases": return GetDatabases(connection, restrictions);
				case "schemas": return GetSchemas(connection, restrictions);
				case "tables": return GetTables(connection, restrictions);
				// SSISTables differs from Tables by also returning views and materialized views,
				// labelled View in the TableType column.
				case "ssistables": return GetSSISTables(connection, restrictions);
				case "columns": return GetColumns(connection, restrictions);
				case "ssiscolumns": return GetSSISColumns(connection, restrictions);
				case "uniquekeys": return GetUniqueKeys(connection, restrictions);
				case "primarykeys": return GetPrimaryKeys(connection, restrictions);
				case "foreignkeys": return GetForeignKeys(connection, restrictions);
				case "foreignkeycolumns": return GetForeignKeysColumns(connection, restrictions);
				case "views": return GetViews(connection, restrictions);
				case "indexes": return GetIndexes(connection, restrictions);
				case "indexcolumns": return GetIndexColumns(connection, restrictions);
				case "procedures": return GetProcedures(connection, restrictions);
				case "functions": return GetFunctions(connection, restrictions);
				case "aggregatefunctions": return GetAggregateFunctions(connection, restrictions);
				case "arguments": return GetArguments(connection, restrictions);
				case "sequences": return GetSequences(connection, restrictions);
				case "triggers": return GetTriggers(connection, restrictions);
				// DataTypes ignores both the connection and the restrictions; its content comes
				// from an embedded XML resource.
				case "datatypes": return GetDataTypes();
                case "types": return GetTypes(connection, restrictions);
				case "nestedtables": return GetNestedTables(connection, restrictions);
				case "operators": return GetOperators(connection, restrictions);
				case "operatorclasses": return GetOperatorClasses(connection, restrictions);
                // Conversions is accepted by name, but its builder always throws
                // NotSupportedException.
                case "conversions": return GetConversions(connection, restrictions);
				case "casts": return GetCasts(connection, restrictions);
				case "domains": return GetDomains(connection, restrictions);
				case "languages": return GetLanguages(connection, restrictions);
				case "rules": return GetRules(connection, restrictions);
				case "restrictions": return GetRestrictions();
				// Any other name raises ArgumentException. Its message is the localized resource
				// text followed by the rejected name, e.g. " Collection name: foo.".
				default:
                    throw new ArgumentException(Res.GetString("RequestedCollectionNotDefined") + String.Format(" Collection name: {0}.", collectionName));
			}
		}

		/// <summary>
		/// Builds the Restrictions collection from constants. Each RestrictionNumber is the
		/// zero-based position in the restrictions array a caller passes for that collection. It is
		/// also the {n} placeholder that value fills in the builder's SQL. RestrictionDefault is
		/// the text used when the slot is null. For example, Tables with restrictions { null,
		/// "orders" } keeps current_schema() for slot 0 and filters relname by the pattern made
		/// from "orders" in slot 1.
		/// </summary>
		private DataTable GetRestrictions()
		{
			DataTable restrictions = new DataTable("Restrictions");

			restrictions.Columns.Add("CollectionName", typeof(string));
			restrictions.Columns.Add("RestrictionName", typeof(string));
			restrictions.Columns.Add("RestrictionDefault", typeof(string));
			restrictions.Columns.Add("RestrictionNumber", typeof(int));
			// The defaults are SQL fragments, not values. '%' matches any name under LIKE, while
			// current_schema() is evaluated by the server. Leaving a schema slot empty therefore
			// limits results to the session's current schema rather than all schemas.
			restrictions.Rows.Add(new object[] { "CompositeTypeAttributes", "TypeName", "'%'", 0 });
			restrictions.Rows.Add(new object[] { "CompositeTypeAttributes", "Schema", "current_schema()", 1 });
			restrictions.Rows.Add(new object[] { "CompositeTypeAttributes", "TypeOid", "'%'", 2 });
			restrictions.Rows.Add(new object[] { "CompositeTypeAttributes", "AttributeName", "'%'", 3 });

			restrictions.Rows.Add(new object[] { "Users", "UserName", "'%'", 0});

			restrictions.Rows.Add(new object[] { "UserPrivileges", "UserName", "'%'", 0 });

			restrictions.Rows.Add(new object[] { "Groups", "GroupName", "'%'", 0});

			restrictions.Rows.Add(new object[] { "Databases", "UserName", "'%'", 0 });
			restrictions.Rows.Add(new object[] { "Databases", "Encoding", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "Databases", "DatabaseName", "'%'", 2 });

			restrictions.Rows.Add(new object[] { "Schemas", "SchemaName", "'%'", 0 });
			restrictions.Rows.Add(new object[] { "Schemas", "UserName", "'%'", 1 });

			restrictions.Rows.Add(new object[] { "Tables", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "Tables", "TableName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "Tables", "UserName", "'%'", 2 });

			restrictions.Rows.Add(new object[] { "Columns", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "Columns", "TableName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "Columns", "ColumnName", "'%'", 2 });

			restrictions.Rows.Add(new object[] { "UniqueKeys", "KeyName", "'%'", 0 });
			restrictions.Rows.Add(new object[] { "UniqueKeys", "SchemaName", "current_schema()", 1 });
			restrictions.Rows.Add(new object[] { "UniqueKeys", "TableName", "'%'", 2 });
			restrictions.Rows.Add(new object[] { "UniqueKeys", "Oid", "'%'", 3 });

			restrictions.Rows.Add(new object[] { "PrimaryKeys", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "PrimaryKeys", "TableName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "PrimaryKeys", "KeyName", "'%'", 2 });
			restrictions.Rows.Add(new object[] { "PrimaryKeys", "Oid", "'%'", 3 });

			restrictions.Rows.Add(new object[] { "ForeignKeys", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "ForeignKeys", "TableName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "ForeignKeys", "KeyName", "'%'", 2 });
			restrictions.Rows.Add(new object[] { "ForeignKeys", "Oid", "'%'", 3 });

			restrictions.Rows.Add(new object[] { "ForeignKeyColumns", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "ForeignKeyColumns", "TableName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "ForeignKeyColumns", "KeyName", "'%'", 2 });

			restrictions.Rows.Add(new object[] { "Views", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "Views", "ViewName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "Views", "UserName", "'%'", 2 });

			restrictions.Rows.Add(new object[] { "Indexes", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "Indexes", "TableName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "Indexes", "Index", "'%'", 2});
			restrictions.Rows.Add(new object[] { "Indexes", "Oid", "'%'", 3});

			restrictions.Rows.Add(new object[] { "IndexColumns", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "IndexColumns", "TableName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "IndexColumns", "Index", "'%'", 2 });

			restrictions.Rows.Add(new object[] { "Functions", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "Functions", "FunctionName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "Functions", "UserName", "'%'", 2 });
			restrictions.Rows.Add(new object[] { "Functions", "LanguageName", "'%'", 3 });
			restrictions.Rows.Add(new object[] { "Functions", "ArgumentName", "'%'", 4 });
			restrictions.Rows.Add(new object[] { "Functions", "ReturnTypeOid", "'%'", 5 });
			restrictions.Rows.Add(new object[] { "Functions", "ReturnType", "'%'", 6 });
			restrictions.Rows.Add(new object[] { "Functions", "FunctionOid", "'%'", 7 });

			restrictions.Rows.Add(new object[] { "AggregateFunctions", "FunctionName", "'%'", 0 });
			restrictions.Rows.Add(new object[] { "AggregateFunctions", "UserName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "Arguments", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "Arguments", "FunctionName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "Arguments", "UserName", "'%'", 2 });
			restrictions.Rows.Add(new object[] { "Arguments", "Type", "'%'", 3 });
			restrictions.Rows.Add(new object[] { "Arguments", "FunctionOid", "'%'", 4 });

			restrictions.Rows.Add(new object[] { "Sequences", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "Sequences", "SequenceName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "Sequences", "UserName", "'%'", 2 });
			restrictions.Rows.Add(new object[] { "Sequences", "Oid", "'%'", 3 });

			restrictions.Rows.Add(new object[] { "Triggers", "FunctionName", "'%'", 0 });
			restrictions.Rows.Add(new object[] { "Triggers", "SchemaName", "current_schema()", 1 });
			restrictions.Rows.Add(new object[] { "Triggers", "UserName", "'%'", 2});
			restrictions.Rows.Add(new object[] { "Triggers", "Language", "'%'", 3 });
			restrictions.Rows.Add(new object[] { "Triggers", "ArgumentCount", "'%'", 4 });
			restrictions.Rows.Add(new object[] { "Triggers", "Oid", "'%'", 5});

            restrictions.Rows.Add(new object[] { "Types", "SchemaName", "current_schema()", 0});
            restrictions.Rows.Add(new object[] { "Types", "TypeName", "'%'", 1 });
            restrictions.Rows.Add(new object[] { "Types", "UserName", "'%'", 2 });
            restrictions.Rows.Add(new object[] { "Types", "TypeOfTypeRecord", "'%'", 3 });
            restrictions.Rows.Add(new object[] { "Types", "Oid", "'%'", 4});

			restrictions.Rows.Add(new object[] { "NestedTables", "NestedTableName", "'%'", 0});
			restrictions.Rows.Add(new object[] { "NestedTables", "SchemaName", "current_schema()", 1 });
			restrictions.Rows.Add(new object[] { "NestedTables", "ParentTable", "'%'", 2});
			restrictions.Rows.Add(new object[] { "NestedTables", "ParentSchema", "'%'", 3});
			restrictions.Rows.Add(new object[] { "NestedTables", "NestedCount", "'%'", 4});
	        restrictions.Rows.Add(new object[] { "NestedTables", "Oid", "'%'", 5});

			restrictions.Rows.Add(new object[] { "Operators", "OperatorName", "'%'", 0});
			restrictions.Rows.Add(new object[] { "Operators", "Oid", "'%'", 1 });

    		restrictions.Rows.Add(new object[] { "OperatorClasses", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "OperatorClasses", "UserName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "OperatorClasses", "InTypeName", "'%'", 2 });
			restrictions.Rows.Add(new object[] { "OperatorClasses", "KeyTypeName", "'%'", 3});
			restrictions.Rows.Add(new object[] { "OperatorClasses", "AccessMethod", "'%'", 4});
			restrictions.Rows.Add(new object[] { "OperatorClasses", "Oid", "'%'", 5});

            restrictions.Rows.Add(new object[] { "Casts", "SourceType", "'%'", 0 });
            restrictions.Rows.Add(new object[] { "Casts", "TargetType", "'%'", 1 });
            restrictions.Rows.Add(new object[] { "Casts", "SchemaName", "current_schema()", 2 });

    		restrictions.Rows.Add(new object[] { "Domains", "SchemaName", "current_schema()", 0 });
			restrictions.Rows.Add(new object[] { "Domains", "DomainName", "'%'", 1 });
			restrictions.Rows.Add(new object[] { "Domains", "UserName", "'%'", 2});
			restrictions.Rows.Add(new object[] { "Domains", "BaseTypeOid", "'%'", 3});
			restrictions.Rows.Add(new object[] { "Domains", "BaseType", "'%'", 4});
			restrictions.Rows.Add(new object[] { "Domains", "TypeLength", "'%'", 5});
			restrictions.Rows.Add(new object[] { "Domains", "TypeMode", "'%'", 6});
			restrictions.Rows.Add(new object[] { "Domains", "DimensionNumber", "'%'", 7});
			restrictions.Rows.Add(new object[] { "Domains", "TypeOid", "'%'", 8});

			restrictions.Rows.Add(new object[] { "Languages", "LanguageName", "'%'", 0});
			restrictions.Rows.Add(new object[] { "Languages", "Oid", "'%'", 1});

			restrictions.Rows.Add(new object[] { "Rules", "RuleName", "'%'", 0});
			restrictions.Rows.Add(new object[] { "Rules", "TableName", "'%'", 1});
			restrictions.Rows.Add(new object[] { "Rules", "SchemaName", "current_schema()", 2 });
			restrictions.Rows.Add(new object[] { "Rules", "Oid", "'%'", 3});

			return restrictions;
		}

		/// <summary>
		/// Lists the collection names with their restriction counts; NumberOfIdentifierParts is 0
		/// in every row. The restrictions argument is ignored, so the whole list is returned for
		/// any input.
		/// </summary>
		private DataTable GetMetaDataCollections(DbConnection connection, string[] restrictions)
		{
			DataTable table = new DataTable("MetaDataCollections");

			table.Columns.Add("CollectionName", typeof(string));
			table.Columns.Add("NumberOfRestrictions", typeof(int));
			table.Columns.Add("NumberOfIdentifierParts", typeof(int));

			table.Rows.Add(new object[] { "MetaDataCollections", 0, 0 });
			table.Rows.Add(new object[] { "ReservedWords", 0, 0 });
			table.Rows.Add(new object[] { "AggregateFunctions", 2, 0 });
			table.Rows.Add(new object[] { "Arguments", 5, 0 });
			table.Rows.Add(new object[] { "Casts", 3, 0 });
			table.Rows.Add(new object[] { "CompositeTypeAttributes", 4, 0 });
			table.Rows.Add(new object[] { "Columns", 3, 0 });
			table.Rows.Add(new object[] { "DataSourceInformation", 0, 0 });
			table.Rows.Add(new object[] { "DataTypes", 0, 0 });
			table.Rows.Add(new object[] { "Databases", 3, 0 });
			table.Rows.Add(new object[] { "Domains", 9, 0 });
			table.Rows.Add(new object[] { "ForeignKeys", 4, 0 });
			table.Rows.Add(new object[] { "ForeignKeyColumns", 3, 0 });
			table.Rows.Add(new object[] { "Functions", 8, 0 });
			table.Rows.Add(new object[] { "Groups", 1, 0 });
			table.Rows.Add(new object[] { "Indexes", 4, 0 });
			table.Rows.Add(new object[] { "Indexcolumns", 3, 0 });
			table.Rows.Add(new object[] { "Languages", 2, 0 });
			table.Rows.Add(new object[] { "NestedTables", 6, 0 });
			table.Rows.Add(new object[] { "Operators", 2, 0 });
			table.Rows.Add(new object[] { "OperatorClasses", 6, 0 });
			table.Rows.Add(new object[] { "PrimaryKeys", 4, 0 });
			table.Rows.Add(new object[] { "Rules", 4, 0 });
			table.Rows.Add(new object[] { "Schemas", 2, 0 });
			table.Rows.Add(new object[] { "Sequences", 4, 0 });
			table.Rows.Add(new object[] { "Tables", 3, 0 });
			table.Rows.Add(new object[] { "Triggers", 6, 0 });
			table.Rows.Add(new object[] { "Types", 5, 0 });
			table.Rows.Add(new object[] { "Users", 1, 0 });
			table.Rows.Add(new object[] { "UserPrivileges",1, 0});
			table.Rows.Add(new object[] { "UniqueKeys", 4, 0 });
			table.Rows.Add(new object[] { "Views", 3, 0 });
			table.Rows.Add(new object[] { "Restrictions", 0, 0 });
			return table;
		}

		/// <summary>
		/// Returns one row per key of PgSqlLexem.keywords. Restrictions are ignored and no query
		/// reaches the server.
		/// </summary>
		private DataTable GetReservedWords(DbConnectionBase connection, string[] restrictions)
		{
			DataTable resWords = new DataTable("ReservedWords");

			// The single column is named ReservedWord when the connection reports IsNHibernate and
			// Name otherwise, so consumers must look the column up by the name their mode expects.
			if (connection.IsNHibernate)
				resWords.Columns.Add("ReservedWord", typeof(string));
			else
				resWords.Columns.Add("Name", typeof(string));

			foreach (string word in PgSqlLexem.keywords.Keys)
				resWords.Rows.Add(new object[] { word });

			return resWords;
		}

		/// <summary>
		/// Users are read from pg_shadow when the session may select from it, which adds the
		/// password column. Otherwise they come from pg_user, where Password is always NULL. Both
		/// branches filter usename by restriction slot 0 and sort by name.
		/// </summary>
		private DataTable GetUsers(DbConnection connection, string[] restrictions)
		{
			PgSqlCommand command = (PgSqlCommand)connection.CreateCommand();
			// has_table_privilege returns one boolean scalar, and Convert.ToBoolean turns it into
			// the branch choice; this extra round trip happens on every call.
			command.CommandText = "SELECT has_table_privilege('pg_shadow', 'SELECT')";
			if (Convert.ToBoolean(command.ExecuteScalar()))
			{
				return FillTable(connection, "Users", @"select usename as Name,-- User name
          usesysid as Id,--int4 User id (arbitrary number used to reference this user) 
          valuntil as ExpiredTime,
          passwd as Password
          from pg_shadow where usename::varchar like {0} ORDER BY 1", restrictions, new string[] { "'%'" });
			}
			else return FillTable(connection, "Users", @"select
          usename as Name,-- User name
          usesysid as Id,--int4 User id (arbitrary number used to reference this user) 
          valuntil as ExpiredTime,
          NULL as Password
          from pg_user where usename::varchar like {0} ORDER BY 1", restrictions, new string[] { "'%'" });
		}

		/// <summary>
		/// Reports per-user flags from pg_user, filtered by user name in slot 0.
		/// AllowUpdateCatalogs is the constant false for every row rather than a catalog value.
		/// </summary>
		private DataTable GetUserPrivilegies(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "UserPrivileges", @"select
          usename as Name,
          usecreatedb as AllowCreateDatabases,-- bool User may create databases 
          usesuper as IsSuperUser, --bool User is a superuser 
          false as AllowUpdateCatalogs -- bool User may update system catalogs. (Even a superuser may not do this unless this column is true.)  
          from pg_user WHERE usename::varchar Like {0} ORDER BY 1", restrictions, new string[] { "'%'" });
		}

		/// <summary>
		/// Groups come from pg_group, filtered by group name in slot 0. Members is the raw grolist
		/// array of member ids, not resolved to names.
		/// </summary>
		private DataTable GetGroups(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "Groups", @"select 
          groname as Name,
          grosysId as Id, 
          grolist as Members 
        from pg_group where groname::varchar like {0} ORDER BY 1", restrictions, new string[] { "'%'" });
		}

		/// <summary>
		/// Loads the DataTypes collection with DataTable.ReadXml from the embedded
		/// PgSqlDataTypes.xml resource; the table's columns and rows come entirely from that file.
		/// </summary>
		private DataTable GetDataTypes()
		{
			DataTable dataTable = new DataTable("DataTypes");
			dataTable.ReadXml(Assembly.GetExecutingAssembly().GetManifestResourceStream("Devart.Data.PostgreSql.PgSqlDataTypes.xml"));
			return dataTable;
		}

		/// <summary>
		/// Builds a one-row DataSourceInformation table. Most values are constants; only the two
		/// version columns come from the live connection.
		/// </summary>
		private DataTable GetDataSourceInformation(DbConnection connection)
		{
			DataTable dataSourceInformation = new DataTable("DataSourceInformation");
			dataSourceInformation.Columns.AddRange(new DataColumn[] {
				new DataColumn("CompositeIdentifierSeparatorPattern", typeof(string)),
				new DataColumn("DataSourceProductName", typeof(string)),
				new DataColumn("DataSourceProductVersion", typeof(string)),
				new DataColumn("DataSourceProductVersionNormalized", typeof(string)),
				new DataColumn("GroupByBehavior", typeof(GroupByBehavior)),
				new DataColumn("IdentifierPattern", typeof(string)),
				new DataColumn("IdentifierCase", typeof(IdentifierCase)),
				new DataColumn("OrderByColumnsInSelect", typeof(bool)),
				new DataColumn("ParameterMarkerFormat", typeof(string)),
				new DataColumn("ParameterMarkerPattern", typeof(string)),
				new DataColumn("ParameterNameMaxLength", typeof(int)),
				new DataColumn("ParameterNamePattern", typeof(string)),
				new DataColumn("QuotedIdentifierPattern", typeof(string)),
				new DataColumn("QuotedIdentifierCase", typeof(IdentifierCase)),
				new DataColumn("StatementSeparatorPattern", typeof(string)),
				new DataColumn("StringLiteralPattern", typeof(string)),
				new DataColumn("SupportedJoinOperators", typeof(SupportedJoinOperators))});

			// Adding an array of nulls creates the row first, so each column can then be set by
			// name. Any column not assigned afterwards stays DBNull.
			object[] values = new object[dataSourceInformation.Columns.Count];

			DataRow row = dataSourceInformation.Rows.Add(values);

			row["CompositeIdentifierSeparatorPattern"] = @"\.";
			row["DataSourceProductName"] = "PostgreSQL Server";
			// ServerVersion is the text the connection reports. The normalized form comes from the
			// internal connection and requires a PgSqlConnection.
			row["DataSourceProductVersion"] = connection.ServerVersion;
			row["DataSourceProductVersionNormalized"] = ((PgSqlConnection)connection).GetInternalConnection().ServerVersionNormalized;
			row["GroupByBehavior"] = GroupByBehavior.Unrelated;
			// IdentifierPattern, ParameterMarkerPattern and ParameterNamePattern are regular
			// expression strings reported to consumers as they stand; nothing in this class
			// evaluates them.
			row["IdentifierPattern"] = "(^\\`\\p{Lo}\\p{Lu}\\p{Ll}_@#][\\p{Lo}\\p{Lu}\\p{Ll}\\p{Nd}@$#_]*$)|(^\\`[^\\`\\0]|\\`\\`+\\`$)|(^\\\" + [^\\\"\\0]|\\\"\\\"+\\\"$)";
			row["IdentifierCase"] = IdentifierCase.Insensitive;
			row["OrderByColumnsInSelect"] = false;
			// Parameter markers are formatted with a leading colon, so a parameter named id is
			// written :id.
			row["ParameterMarkerFormat"] = ":{0}";
			row["ParameterMarkerPattern"] = @"@[\p{Lo}\p{Lu}\p{Ll}\p{Lm}_@#][\p{Lo}\p{Lu}\p{Ll}\p{Lm}\p{Nd}\uff3f_@#\$]*(?=\s+|$)";
			// The column is typed int, so the DataRow converts the string "128" to a number on
			// assignment.
			row["ParameterNameMaxLength"] = "128";
			row["ParameterNamePattern"] = @"^[\p{Lo}\p{Lu}\p{Ll}\p{Lm}_@#][\p{Lo}\p{Lu}\p{Ll}\p{Lm}\p{Nd}\uff3f_@#\$]*(?=\s+|$)";
			row["QuotedIdentifierPattern"] = "(([^\"]|\"\")*)";
			// Quoted identifiers are reported as case-sensitive, while unquoted identifiers were
			// set to insensitive above.
			row["QuotedIdentifierCase"] = IdentifierCase.Sensitive;
			row["StatementSeparatorPattern"] = ";";
			row["StringLiteralPattern"] = @"'(([^']|'')*)'";
			row["SupportedJoinOperators"] = (SupportedJoinOperators.Inner | SupportedJoinOperators.LeftOuter | SupportedJoinOperators.RightOuter | SupportedJoinOperators.FullOuter);
			return dataSourceInformation;
		}

		/// <summary>
		/// Lists databases in pg_database with owner, encoding name, CREATE privilege and
		/// description. Slot 0 filters the owner name. Slot 1 filters the numeric encoding cast to
		/// text, not the encoding name shown in the result. Slot 2 filters the database name. The
		/// left join keeps databases without a description.
		/// </summary>
		private DataTable GetDatabases(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "DataBases", @"SELECT 
          datname as Name, 
          pg_get_userbyid(datdba) AS Definer,
          pg_encoding_to_char(encoding) AS encoding, 
          db.oid as OID,
          datallowconn as AllowConnections,
          datacl as ACL,
          datlastsysoid as LastOID,
          has_database_privilege(db.oid, 'CREATE') as cancreate,
          description
        FROM pg_database db LEFT OUTER JOIN pg_description des ON des.objoid = db.oid  
        WHERE datname::varchar like {2} 
          AND  pg_get_userbyid(datdba)::varchar like {0} 
          AND encoding::varchar like {1} ORDER BY 1", restrictions, new string[] { "'%'", "'%'", "'%'" });
		}

		/// <summary>
		/// Lists tables together with views and materialized views for SSIS consumers, excluding
		/// pg_temp_*, other pg_* schemas and information_schema. The database name is embedded as a
		/// literal with its quotes doubled. The HasOids and TriggersNumber expressions are chosen
		/// by comparing normalized version strings. Because these are zero-padded to two digits,
		/// string comparison orders them like numbers, e.g. "09.06" sorts before "12.00". Slots: 0
		/// schema, 1 relation name, 2 owner.
		/// </summary>
		private DataTable GetSSISTables(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "Tables", @"SELECT '" + EscapeStringLiteral(connection.Database) + @"' as Database, 
            ns.nspname as Schema,
            relname as Name,
            CASE WHEN ns.nspname Like " + PgSqlUtils.FormatObjectNameLikePattern("pg_catalog", connection) +
				@" then 'Catalog' When ns.nspname Like " + PgSqlUtils.FormatObjectNameLikePattern("information_schema", connection) +
				@" then 'Information' When relkind = 'v' OR relkind = 'm' then 'View'
             ELSE 'User' END as TableType,
            pg_get_userbyid(relowner) AS definer,
            rel.oid as Oid,
            relacl as ACL,
            " + (String.Compare(((PgSqlConnection)connection).InnerConnection.ServerVersionNormalized, "12.00") >= 0 ? " true as HasOids, " : " relhasoids as HasOids, ") + @"
            relhassubclass as HasSubtables,
            reltuples as RowNumber, 
            description as Comment, 
            relnatts as ColumnNumber,
            " + (String.Compare(((PgSqlConnection)connection).InnerConnection.ServerVersionNormalized, "08.04") >= 0 ? " relhastriggers as TriggersNumber, " : " reltriggers as TriggersNumber, ") + @"
            conname as Constraint,
            conkey as ColumnConstrainsIndexes
          FROM pg_class rel
            INNER JOIN pg_namespace ns ON relnamespace = ns.oid
            LEFT OUTER JOIN pg_description des ON des.objoid=rel.oid AND des.objsubid=0
            LEFT OUTER JOIN pg_constraint c ON c.conrelid=rel.oid AND c.contype='p'
          WHERE ((relkind = 'r') OR (relkind = 's') OR (relkind = 'v') OR (relkind = 'm'))  
            AND NOT ns.nspname LIKE " + PgSqlUtils.FormatObjectNameLikePattern("pg_temp_%%", connection) + @"
            AND NOT ns.nspname like " + PgSqlUtils.FormatObjectNameLikePattern("pg_%", connection) + @"
            AND NOT ns.nspname like " + PgSqlUtils.FormatObjectNameLikePattern("information_schema", connection) + @"
            AND ns.nspname::varchar like {0} 
            AND relname::varchar like {1} 
            AND pg_get_userbyid(relowner)::varchar like {2}
          ORDER BY relname", restrictions, new string[] { "current_schema()", "'%'", "'%'" });
		}

		/// <summary>
		/// Same query as GetSSISTables, but limited to relkind 'r' and 's', so views are left out.
		/// The left join to the primary-key constraint puts its name and column numbers on the row;
		/// a table without one gets NULL there. From 12.00 HasOids is the constant true. From 08.04
		/// relhastriggers supplies TriggersNumber, and older servers report reltriggers.
		/// </summary>
		private DataTable GetTables(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "Tables", @"SELECT '" + EscapeStringLiteral(connection.Database) + @"' as Database, 
            ns.nspname as Schema,
            relname as Name,
            CASE WHEN ns.nspname Like " + PgSqlUtils.FormatObjectNameLikePattern("pg_catalog", connection) +
				@" then 'Catalog' When ns.nspname Like " + PgSqlUtils.FormatObjectNameLikePattern("information_schema", connection) +
				@" then 'Information' 
             ELSE 'User' END as TableType,
            pg_get_userbyid(relowner) AS definer,
            rel.oid as Oid,
            relacl as ACL,
            " + (String.Compare(((PgSqlConnection)connection).InnerConnection.ServerVersionNormalized, "12.00") >= 0 ? " true as HasOids, " : " relhasoids as HasOids, ") + @"
            relhassubclass as HasSubtables,
            reltuples as RowNumber, 
            description as Comment, 
            relnatts as ColumnNumber,
            " + (String.Compare(((PgSqlConnection)connection).InnerConnection.ServerVersionNormalized, "08.04") >= 0 ? " relhastriggers as TriggersNumber, " : " reltriggers as TriggersNumber, ") + @"
            conname as Constraint,
            conkey as ColumnConstrainsIndexes
          FROM pg_class rel
            INNER JOIN pg_namespace ns ON relnamespace = ns.oid
            LEFT OUTER JOIN pg_description des ON des.objoid=rel.oid AND des.objsubid=0
            LEFT OUTER JOIN pg_constraint c ON c.conrelid=rel.oid AND c.contype='p'
          WHERE ((relkind = 'r') OR (relkind = 's') )  
            AND NOT ns.nspname LIKE " + PgSqlUtils.FormatObjectNameLikePattern("pg_temp_%%", connection) + @"
            AND NOT ns.nspname like " + PgSqlUtils.FormatObjectNameLikePattern("pg_%", connection) + @"
            AND NOT ns.nspname like " + PgSqlUtils.FormatObjectNameLikePattern("information_schema", connection) + @"
            AND ns.nspname::varchar like {0} 
            AND relname::varchar like {1} 
            AND pg_get_userbyid(relowner)::varchar like {2}
          ORDER BY relname", restrictions, new string[] { "current_schema()", "'%'", "'%'" });
		}

		/// <summary>
		/// Returns columns of tables, special relations, views and materialized views, ordered by
		/// column number. System columns (attnum &lt;= 0) and dropped columns are skipped. Slot 0
		/// filters the schema, slot 1 the table and slot 2 the column name. IdentityMode is
		/// attidentity from 10.00 and a NULL char on older servers.
		/// </summary>
		private DataTable GetColumns(DbConnection connection, string[] restrictions)
		{
			// In the Length CASE, AND binds tighter than OR, so a bit column always returns
			// atttypmod, while varbit does only when it is positive. Interval gives -1. Any other
			// positive typmod has 4 subtracted, e.g. a stored 14 becomes 10, and a non-positive
			// typmod such as -1 is returned unchanged. Nullable and IsUnique are text flags from
			// attnotnull. isdup is true when more than one pg_type row shares the type name.
			// sername and serschema come from a sequence that pg_depend ties to the column, and
			// are NULL when there is none.
			return FillTable(connection, "Columns", @"SELECT
          na.nspname as Schema, 
          cl.relname as Table,
          att.attname AS Name,
          att.attnum as Position,
          CASE WHEN att.attnotnull = 'f' THEN 'true' ELSE 'false' END as Nullable,
          CASE WHEN ty.typname Like 'bit' OR ty.typname Like 'varbit' and att.atttypmod > 0 THEN att.atttypmod 
               WHEN ty.typname Like 'interval' THEN -1
               WHEN att.atttypmod > 0 THEN att.atttypmod - 4 ELSE att.atttypmod END as Length,
          (information_schema._pg_numeric_precision(information_schema._pg_truetypid(att.*, ty.*), information_schema._pg_truetypmod(att.*, ty.*)))::information_schema.cardinal_number AS Precision,
          (information_schema._pg_numeric_scale(information_schema._pg_truetypid(att.*, ty.*), information_schema._pg_truetypmod(att.*, ty.*)))::information_schema.cardinal_number AS Scale,
          (information_schema._pg_datetime_precision(information_schema._pg_truetypid(att.*, ty.*), information_schema._pg_truetypmod(att.*, ty.*)))::information_schema.cardinal_number AS DatetimeLength,
          CASE WHEN att.attnotnull = 'f' THEN 'false' ELSE 'true' END as IsUnique,
          att.atthasdef as HasDefaultValue,
          att.attisdropped as IsDropped,
          att.attinhcount as ancestorCount,
          att.attndims as Dimension,
          CASE WHEN attndims > 0 THEN true ELSE false END AS isarray, 
          CASE WHEN ty.typname = 'bpchar' THEN 'char' 
               WHEN ty.typname = '_bpchar' THEN '_char' ELSE ty.typname END as TypeName,
          tn.nspname as TypeSchema, 
          et.typname as elementaltypename,
          description as Comment, 
          cs.relname AS sername, 
          ns.nspname AS serschema,
          " + (String.Compare(((PgSqlConnection)connection).InnerConnection.ServerVersionNormalized, "10.00") >= 0 ? @" att.attidentity as IdentityMode, " : @" NULL::char as IdentityMode, ") + @"
          CAST(pg_get_expr(def.adbin, def.adrelid) AS varchar) as DefaultValue,
          (SELECT count(1) FROM pg_type t2 WHERE t2.typname=ty.typname) > 1 AS isdup
            FROM pg_attribute att
            JOIN pg_type ty ON ty.oid=atttypid
            JOIN pg_namespace tn ON tn.oid=ty.typnamespace
            JOIN pg_class cl ON cl.oid=attrelid AND ((cl.relkind = 'r') OR (cl.relkind = 's') OR (cl.relkind = 'v') OR (cl.relkind = 'm'))
            JOIN pg_namespace na ON na.oid=cl.relnamespace
            LEFT OUTER JOIN pg_type et ON et.oid=ty.typelem
            LEFT OUTER JOIN pg_attrdef def ON adrelid=attrelid AND adnum=attnum
            LEFT OUTER JOIN pg_description des ON des.objoid=attrelid AND des.objsubid=attnum
            LEFT OUTER JOIN (pg_depend JOIN pg_class cs ON objid=cs.oid AND cs.relkind='S' AND classid='pg_class'::regclass::oid) ON refobjid=attrelid AND refobjsubid=attnum
            LEFT OUTER JOIN pg_namespace ns ON ns.oid=cs.relnamespace
          WHERE attnum > 0 
           AND attisdropped IS FALSE
           AND cl.relname like {1} 
           AND na.nspname like {0} 
           AND att.attname like {2}
          ORDER BY attnum", restrictions, new string[]{"current_schema()","'%'","'%'"});
		}

		/// <summary>
		/// SSIS variant of GetColumns. Nullable is the integer 1 or 0 instead of text, and there is
		/// no DatetimeLength or IdentityMode column. The pg_class join has no relkind filter, so
		/// columns of any relation whose schema and name match are returned. The Length expression
		/// and the restriction slots are the same as in GetColumns.
		/// </summary>
		private DataTable GetSSISColumns(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "Columns", @"SELECT 
          na.nspname as Schema, 
          cl.relname as Table,
          att.attname AS Name,
          CASE WHEN ty.typname Like 'bit' OR ty.typname Like 'varbit' and att.atttypmod > 0 THEN att.atttypmod 
               WHEN ty.typname Like 'interval' THEN -1
               WHEN att.atttypmod > 0 THEN att.atttypmod - 4 ELSE att.atttypmod END as Length,
          (information_schema._pg_numeric_precision(information_schema._pg_truetypid(att.*, ty.*), information_schema._pg_truetypmod(att.*, ty.*)))::information_schema.cardinal_number AS Precision,
          (information_schema._pg_numeric_scale(information_schema._pg_truetypid(att.*, ty.*), information_schema._pg_truetypmod(att.*, ty.*)))::information_schema.cardinal_number AS Scale,
          att.attnum as Position,
          CASE WHEN att.attnotnull = 'f' THEN 1 ELSE 0 END as Nullable,
--          att.attnotnull as IsNotNull,
          CASE WHEN att.attnotnull = 'f' THEN 'false' ELSE 'true' END as IsUnique,
          att.atthasdef as HasDefaultValue,
          att.attisdropped as IsDropped,
          att.attinhcount as ancestorCount,
          att.attndims as Dimension,
          CASE WHEN attndims > 0 THEN true ELSE false END AS isarray, 
          CASE WHEN ty.typname = 'bpchar' THEN 'char' 
               WHEN ty.typname = '_bpchar' THEN '_char' ELSE ty.typname END as TypeName,
          tn.nspname as TypeSchema, 
          et.typname as elementaltypename,
          description as Comment, 
          cs.relname AS sername, 
          ns.nspname AS serschema,
          CAST(pg_get_expr(def.adbin, def.adrelid) AS varchar) as DefaultValue,
          (SELECT count(1) FROM pg_type t2 WHERE t2.typname=ty.typname) > 1 AS isdup
            FROM pg_attribute att
            JOIN pg_type ty ON ty.oid=atttypid
            JOIN pg_namespace tn ON tn.oid=ty.typnamespace
            JOIN pg_class cl ON cl.oid=attrelid
            JOIN pg_namespace na ON na.oid=cl.relnamespace
            LEFT OUTER JOIN pg_type et ON et.oid=ty.typelem
            LEFT OUTER JOIN pg_attrdef def ON adrelid=attrelid AND adnum=attnum
            LEFT OUTER JOIN pg_description des ON des.objoid=attrelid AND des.objsubid=attnum
            LEFT OUTER JOIN (pg_depend JOIN pg_class cs ON objid=cs.oid AND cs.relkind='S' AND classid='pg_class'::regclass::oid) ON refobjid=attrelid AND refobjsubid=attnum
            LEFT OUTER JOIN pg_namespace ns ON ns.oid=cs.relnamespace
          WHERE attnum > 0 
           AND attisdropped IS FALSE
           AND cl.relname like {1} 
           AND na.nspname like {0} 
           AND att.attname like {2}
          ORDER BY attnum", restrictions, new string[]{"current_schema()","'%'","'%'"});
		}

		/// <summary>
		/// Lists the attributes of composite types. t is the composite type, joined through
		/// typrelid to the relation holding its attributes, and childType is each attribute's own
		/// type. attnum &gt; -1 leaves out system attributes. TypeType maps typtype b, c and d to
		/// names and reports any other code as pseudo-type. The ColumnLength CASE tests t.typname,
		/// with AND binding tighter than OR. Slots: 0 type name, 1 schema, 2 type oid as text, 3
		/// attribute name.
		/// </summary>
		private DataTable GetCompositeTypeAttributes(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "CompositeTypeAttributes", @"SELECT
          att.attname AS Name,
          childType.typname,
          childType.oid,
          att.attlen as TypeLength,
          CASE WHEN t.typname Like 'bit' or t.typname Like 'interval' and att.atttypmod > 0 then att.atttypmod When att.atttypmod > 0 then att.atttypmod - 4 else att.atttypmod end as ColumnLength,
          att.attnum as ColumnPosition,
          att.attndims as Dimension,
          CASE WHEN attndims > 0 THEN true ELSE false END AS isarray, 
          CASE WHEN childType.typtype Like 'b' Then 'base' When childType.typtype Like 'c' Then 'composite' When childType.typtype Like 'd' Then 'domain' Else 'pseudo-type' end as TypeType,
          n.nspname as Schema
          FROM pg_type childType inner join pg_attribute att on childType.oid=att.atttypid 
          inner join pg_type t on att.attrelid=t.typrelid  LEFT OUTER JOIN pg_description des ON des.objoid=t.oid, pg_namespace n 
          WHERE t.typnamespace = n.oid and att.attnum > -1 and
                t.typname like {0} and
                n.nspname  like {1} and
                t.oid::varchar like {2} and
                att.attname  like {3}
                order by ColumnPosition 
", restrictions, new string[] { "'%'", "current_schema()", "'%'" ,"'%'"});
		}

		/// <summary>
		/// Builds the index query in pieces because two fragments depend on the server version.
		/// Above 08.00 the column count comes from indnatts and pg_get_expr gets its pretty-print
		/// argument. Otherwise relnatts of the index relation and two-argument pg_get_expr are
		/// used. Slots: 0 schema, 1 table, 2 index name, 3 index oid as text.
		/// </summary>
		private DataTable GetIndexes(DbConnection connection, string[] restrictions)
		{
			string query = @"SELECT
            n.nspname as Schema,
            tab.relname as Table,
            cls.relname as IndexName,
            cls.oid as oid,
            indkey as Columns,
            indisclustered as IsClustered,
            indisunique as IsUnique,
            indisprimary as IsPrimary,";
			// NormalizeServerVersion yields a comparable string, and the test is strictly greater,
			// so a version normalized to exactly "08.00" takes the older branch.
			if (PgSqlUtils.NormalizeServerVersion(connection.ServerVersion).CompareTo("08.00") > 0)
			{
				query += @" indnatts as ColumnCount,";
			}
			else
				query += @" cls.relnatts as ColumnCount,";

			query += @" indclass as ClassOperators,
            CASE contype WHEN 'p' THEN desp.description ELSE des.description END AS description,";
			if (PgSqlUtils.NormalizeServerVersion(connection.ServerVersion).CompareTo("08.00") > 0)
			{
				query += @" pg_get_expr(indpred, indrelid, true) as indconstraint";
			}
			else
				query += @" pg_get_expr(indpred, indrelid) as indconstraint";
			// The pg_depend and pg_constraint joins look for a constraint reached through the
			// table's dependency rows. WHERE conname IS NULL keeps only rows for which that chain
			// found no constraint.
			query += @" FROM pg_index idx
            JOIN pg_class cls ON cls.oid=indexrelid
            JOIN pg_class tab ON tab.oid=indrelid
            JOIN pg_namespace n ON n.oid=tab.relnamespace
            LEFT JOIN pg_depend dep ON (dep.classid = tab.tableoid AND dep.objid = tab.oid AND dep.refobjsubid = '0')
            LEFT OUTER JOIN pg_constraint con ON (con.tableoid = dep.refclassid AND con.oid = dep.refobjid)
            LEFT OUTER JOIN pg_description des ON (des.objoid=cls.oid AND des.objsubid = 0)
            LEFT OUTER JOIN pg_description desp ON (desp.objoid=con.oid AND desp.objsubid = 0)
          WHERE conname IS NULL
            AND cls.oid::varchar like {3}
            AND cls.relname like {2}
            AND n.nspname like {0}
            AND tab.relname like {1}
          ORDER BY cls.relname";

			return FillTable(connection, "Indexes", query, restrictions, new string[] { "current_schema()", "'%'", "'%'" ,"'%'" });
		}
		/// <summary>
		/// Returns stored procedures, selected by prokind = 'p'. The query runs only when the
		/// normalized version is greater than "11.00"; otherwise an empty table with the same
		/// column names is returned without contacting the server. Slot 5 defaults to pr.oid,
		/// making pr.oid = pr.oid true for every row unless a value is supplied. Unlike the other
		/// slots, it is compared with = rather than LIKE.
		/// </summary>
		private DataTable GetProcedures(DbConnection connection, string[] restrictions)
		{
			if (PgSqlUtils.NormalizeServerVersion(connection.ServerVersion).CompareTo("11.00") > 0)
				return FillTable(connection, "Procedures", @"SELECT '" + EscapeStringLiteral(connection.Database) + @"' as Database, pr.proname as name,
                      TYPNS.nspname AS Schema, 
                      pg_get_userbyid(proowner) as Definer,
                      lanname as Language,
                      pronargs as ArgumentCount,
                      pr.oid as OID,
                      proargtypes as ArgumentTypes,
                      prosrc as Body,
                      probin as BinInf,
                      proacl as ACL,
                      prosecdef as IssecurityDefiner,
                      description as Comment
                    FROM pg_proc pr
                      JOIN pg_namespace TYPNS ON TYPNS.oid = pr.pronamespace
                      JOIN pg_language LNG ON LNG.oid = prolang
                      LEFT OUTER JOIN pg_description des ON des.objoid = pr.oid
                    WHERE prokind = 'p'
                     AND NOT TYPNS.nspname LIKE " + PgSqlUtils.FormatObjectNameLikePattern("pg_temp_%%", connection) + @"
                     AND NOT TYPNS.nspname like " + PgSqlUtils.FormatObjectNameLikePattern("pg_%", connection) + @"
                     AND NOT TYPNS.nspname like " + PgSqlUtils.FormatObjectNameLikePattern("information_schema", connection) + @"
                      AND TYPNS.nspname like {0} 
                      AND pr.proname  like {1} 
                      AND pg_get_userbyid(proowner)::varchar like {2} 
                      AND pr.oid = {5} 
                      AND lanname::varchar  like {3} 
                      AND pronargs::varchar like {4} 
                    ORDER BY proname, schema, OID;", restrictions, new string[] { "current_schema()", "'%'", "'%'", "'%'", "'%'" ,"pr.oid"});
			else return new DataTable("Procedures") {
                    Columns =
                    {
                        { "Database", typeof(string) },
                        { "name", typeof(string) },
                        { "Schema", typeof(string) },
                        { "Definer", typeof(string) },
                        { "Language", typeof(string) },
                        { "ArgumentCount", typeof(int) },
                        { "OID", typeof(int) },
                        { "ArgumentTypes", typeof(string) },
                        { "Body", typeof(string) },
                        { "BinInf", typeof(string) },
                        { "ACL", typeof(string) },
                        { "IssecurityDefiner", typeof(string) },
                        { "Comment", typeof(string) }
                   }
            };
		}

		/// <summary>
		/// Lists functions outside the system and temporary schemas. Above 11.00 they are selected
		/// with prokind = 'f', which leaves out procedures, aggregates and window functions; older
		/// servers use proisagg = FALSE, which leaves out only aggregates. Slots 0 to 6 are LIKE
		/// filters on schema, name, owner, language, argument count, return type oid and return
		/// type name. Slot 7 is an equality test on the oid; its default pr.oid matches every row.
		/// </summary>
		private DataTable GetFunctions(DbConnection connection, string[] restrictions)
		{
			string condition = PgSqlUtils.NormalizeServerVersion(connection.ServerVersion).CompareTo("11.00") > 0 ? "prokind = 'f'" : "proisagg = FALSE";

			return FillTable(connection, "Functions", @"SELECT '" + EscapeStringLiteral(connection.Database) + @"' as Database, pr.proname as name,
                      FUNNS.nspname AS Schema, 
                      pg_get_userbyid(proowner) as Definer,
                      lanname as Language,
                      pronargs as ArgumentCount,
                      prorettype as ReturnTypeOid,
                      TYP.typname as ReturnType, 
                      pr.oid as OID,
                      proargtypes as ArgumentTypes,
                      prosrc as Body,
                      probin as BinInf,
                      proacl as ACL,
                      prosecdef as IssecurityDefiner,
                      proisstrict as IsStrict,
                      proretset as IsReturnSet,
                      provolatile as Volatile,
                      description as Comment,
                      TYPNS.nspname as ReturnTypeSchema
                    FROM pg_proc pr
                      JOIN pg_namespace FUNNS ON FUNNS.oid = pr.pronamespace
                      JOIN pg_language LNG ON LNG.oid = prolang
                      LEFT OUTER JOIN pg_description des ON des.objoid = pr.oid
                      LEFT OUTER JOIN pg_type TYP ON TYP.oid = prorettype
                      LEFT OUTER JOIN pg_namespace TYPNS ON TYPNS.oid = TYP.typnamespace
                    WHERE "+condition+@"
                     AND NOT FUNNS.nspname LIKE " + PgSqlUtils.FormatObjectNameLikePattern("pg_temp_%%", connection) + @"
                     AND NOT FUNNS.nspname like " + PgSqlUtils.FormatObjectNameLikePattern("pg_%", connection) + @"
                     AND NOT FUNNS.nspname like " + PgSqlUtils.FormatObjectNameLikePattern("information_schema", connection) + @"
                      AND FUNNS.nspname like {0} 
                      AND pr.proname  like {1} 
                      AND pg_get_userbyid(proowner)::varchar like {2} 
                      AND pr.oid = {7} 
                      AND lanname::varchar  like {3} 
                      AND pronargs::varchar like {4} 
                      AND prorettype::varchar like {5} 
                      AND TYP.typname like {6}
                    ORDER BY proname, schema, OID;", restrictions, new string[] { "current_schema()", "'%'", "'%'", "'%'", "'%'", "'%'", "'%'", "pr.oid" });
		}

		/// <summary>
		/// Lists aggregates with their transition, final and input type names, then corrects
		/// inputTypeName for aggregates with more than one argument. Slot 0 filters the function
		/// name, slot 1 the owner and slot 2 the schema, which has only a '%' default. An array
		/// type is shown as its element type name plus [] when typlen is -1 and typelem is
		/// non-zero. The SQL joins ti on proargtypes[0], so before the second pass only the first
		/// argument's type name is present.
		/// </summary>
		private DataTable GetAggregateFunctions(DbConnection connection, string[] restrictions)
		{
			string query = @"SELECT 
        proname AS Function,
        TYPNS.nspname AS Schema,
        pg_get_userbyid(proowner) AS Definer,
        aggfnoid::oid as OID, 
        aggtransfn as TransitionFunction,
        aggfinalfn as FinalFunction, 
        proargtypes AS BaseTypeOID, 
        CASE WHEN (ti.typlen = -1 AND ti.typelem != 0) THEN 
        (SELECT at.typname FROM pg_type at WHERE at.oid = ti.typelem) || '[]'  ELSE ti.typname END as inputTypeName,
        aggtranstype as TransitionTypeOID ,
        CASE WHEN (tt.typlen = -1 AND tt.typelem != 0) THEN (SELECT at.typname FROM pg_type at WHERE at.oid = tt.typelem) || '[]' 
        ELSE tt.typname END as transname, prorettype AS aggfinaltype, 
        CASE WHEN (tf.typlen = -1 AND tf.typelem != 0) THEN (SELECT at.typname FROM pg_type at WHERE at.oid = tf.typelem) || '[]' ELSE tf.typname END as FinalTypeName,
        agginitval as InitValues, 
        description as Comment,
        op.oprname as sortop
        FROM pg_aggregate ag
        JOIN pg_proc pr ON pr.oid = ag.aggfnoid
        JOIN pg_namespace TYPNS ON TYPNS.oid = pr.pronamespace
        LEFT OUTER JOIN pg_type ti on ti.oid=proargtypes[0]
        JOIN pg_type tt on tt.oid=aggtranstype
        JOIN pg_type tf on tf.oid=prorettype
        LEFT OUTER JOIN pg_operator op on op.oid=aggsortop
        LEFT OUTER JOIN pg_description des ON des.objoid=aggfnoid::oid
        WHERE
          TYPNS.nspname like {2}
          AND NOT TYPNS.nspname LIKE " + PgSqlUtils.FormatObjectNameLikePattern("pg_temp_%%", connection) + @"
          AND NOT TYPNS.nspname like " + PgSqlUtils.FormatObjectNameLikePattern("pg_%", connection) + @"
          AND NOT TYPNS.nspname like " + PgSqlUtils.FormatObjectNameLikePattern("information_schema", connection) + @"
          AND proname like {0} and
          pg_get_userbyid(proowner)::varchar like {1}
        ORDER BY Function, Definer";

			// Per-oid lookup template for the second pass. It applies the same array naming rule
			// as the main query, and the oid is formatted into the text as an integer.
			string typeQuery = @"SELECT CASE WHEN (t.typlen = -1 AND t.typelem != 0) THEN 
(SELECT at.typname FROM pg_type at WHERE at.oid = t.typelem) || '[]'  ELSE t.typname END as TypeName
FROM pg_type t  
WHERE t.oid = {0}";

			DataTable aggregateTable = FillTable(connection, "Aggreagate", query, restrictions, new string[] { "'%'", "'%'", "'%'" });

			// Caches type names by oid across all rows, so each distinct oid is queried at most
			// once per call.
			Dictionary<int, string> typeNames = new Dictionary<int, string>();

			foreach (DataRow row in aggregateTable.Rows)
			{
				// Rows whose BaseTypeOID does not come back as an int[], or has zero or one
				// element, keep the name computed by the SQL.
				int[] oidTypes = row["BaseTypeOID"] as int[];
				if (oidTypes != null && oidTypes.Length > 1)
				{
					string inputTypeName = string.Empty;
					foreach (int oidType in oidTypes)
					{
						if (!typeNames.ContainsKey(oidType))
						{
							// The cache entry is stored as empty before the query. An oid with no
							// pg_type row therefore stays empty and is later skipped instead of
							// being queried again.
							typeNames.Add(oidType, string.Empty);
							// Each lookup opens a reader on the same connection while the loop
							// walks the already filled aggregateTable, so no other reader from
							// this method is open at that point.
							PgSqlCommand command = new PgSqlCommand(string.Format(typeQuery, oidType), (PgSqlConnection)connection);
							using (PgSqlDataReader r = command.ExecuteReader())
							{
								if (r.Read())
									typeNames[oidType] = r.GetString(0);
							}
						}

						// Names are joined with a trailing comma: "x" and "y" give "x,y,", and
						// TrimEnd then removes the final comma to leave "x,y". Oids without a name
						// add nothing.
						if (!string.IsNullOrEmpty(typeNames[oidType]))
							inputTypeName += typeNames[oidType] + ",";
					}
					inputTypeName = inputTypeName.TrimEnd(new char[] { ',' });
					row["inputTypeName"] = inputTypeName;
				}
			}
			return aggregateTable;
		}

		/// <summary>
		/// Lists schemas except information_schema, with a sort key nsptyp: 1 for pg_temp_* names,
		/// 0 for other pg_* names, 2 for all others. ORDER BY 1 puts system schemas first,
		/// temporary schemas next and user schemas last, each group sorted by name. The pg_temp
		/// test comes first in the CASE because those names also match pg_%. Slot 0 has a '%'
		/// default, so unlike most collections every schema is returned when no restriction is
		/// given.
		/// </summary>
		private DataTable GetSchemas(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "Schemas", @"
        SELECT 
          CASE 
          WHEN nspname LIKE " + PgSqlUtils.FormatObjectNameLikePattern("pg_temp_%%", connection) + @" THEN 1
          WHEN nspname like " + PgSqlUtils.FormatObjectNameLikePattern("pg_%", connection) + @" THEN 0
          ELSE 2  END AS nsptyp,
          nsp.nspname as Name,
          pg_get_userbyid(nspowner) AS Definer, 
          nsp.oid as OID,
          nspacl as ACL, 
          has_schema_privilege(nsp.oid, 'CREATE') as cancreate,
          description as Comment
        FROM pg_namespace nsp
        LEFT OUTER JOIN pg_description des ON des.objoid=nsp.oid
        WHERE (
          nsp.nspname LIKE {0} 
          AND nsp.nspname NOT IN ('information_schema') 
          AND  pg_get_userbyid(nspowner)::varchar  like {1}) 
        ORDER BY 1, nspname;", restrictions, new string[] { "'%'", "'%'" });
		}

		/// <summary>
		/// Returns unique constraints (contype 'u') with their schema, table and key column
		/// numbers, sorted by name. Slot 0 is the key name, 1 the schema (default
		/// current_schema()), 2 the table and 3 the constraint oid as text.
		/// </summary>
		private DataTable GetUniqueKeys(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "UniqueKeys", @"select 
        conname as Name,
        nspname as Schema,
        relname as Table, 
        pg_constraint.oid as oid,
        conkey as ColumnIndexes

        from pg_constraint 
        inner join pg_namespace on connamespace= pg_namespace.oid
        inner join pg_class on conrelid = pg_class.oid

        where contype = 'u' and 
        conname like {0} and
        nspname like {1} and
        relname like {2} and 
        pg_constraint.oid::varchar like {3} order by 1 
", restrictions, new string[] { "'%'", "current_schema()", "'%'","'%'" });
		}

		/// <summary>
		/// Same shape as GetUniqueKeys for contype 'p', but with the slot order schema, table, key
		/// name, oid.
		/// </summary>
		private DataTable GetPrimaryKeys(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "PrimaryKeys", @"SELECT
          conname as Name,
          nspname as Schema,
          relname as Table, 
          pg_constraint.oid as oid,
          conkey as ColumnIndexes

        FROM pg_constraint 
          INNER JOIN pg_namespace ON connamespace = pg_namespace.oid
          INNER JOIN pg_class ON conrelid = pg_class.oid

        WHERE contype = 'p' 
          AND conname like {2} 
          AND nspname like {0} 
          AND relname like {1} 
          AND pg_constraint.oid::varchar like {3} 
        ORDER BY 1 ", restrictions, new string[] { "current_schema()", "'%'", "'%'","'%'" });
		}

		/// <summary>
		/// Joins each foreign key a to a constraint b on the referenced table whose column array
		/// equals a.confkey and whose type is primary or unique; b's name becomes ReferencedKey. A
		/// foreign key therefore appears once for each such b, and not at all if there is none.
		/// Slots 4 and 5 filter the referenced schema and table. They lie beyond the four
		/// advertised restrictions, so they stay '%' unless a caller passes six values.
		/// </summary>
		private DataTable GetForeignKeys(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "ForeignKeys", @"SELECT
          a.conname as Name,
          ns.nspname as Schema,
          mycl.relname as Table, 
          b.conname as ReferencedKey,
          frns.nspname as ReferencedSchema,
          frcl.relname as ReferencedTable,
          a.oid as Oid,
          a.conkey as ColumnIndexes,
          a.confkey as ForeignColumnIndexes,
          a.confupdtype as UpdateActionCode,
          a.confdeltype as DeleteActionCode, 
          a.confmatchtype as ForeignKeyMatchType,
          a.condeferrable as IsDeferrable,
          a.condeferred as Iscondeferred 
          FROM pg_constraint a
          inner join pg_constraint b on (a.confrelid = b.conrelid AND a.confkey = b.conkey)
          INNER JOIN pg_namespace ns ON a.connamespace= ns.oid
          INNER JOIN pg_class mycl ON a.conrelid = mycl.oid
          LEFT OUTER JOIN pg_class frcl ON a.confrelid = frcl.oid 
          INNER JOIN pg_namespace frns ON frcl.relnamespace= frns.oid
        WHERE a.contype = 'f' 
          AND (b.contype = 'p' OR b.contype = 'u')
          AND a.oid::varchar like {3} 
          AND a.conname like {2} 
          AND ns.nspname like {0} 
          AND mycl.relname like {1} 
          AND frns.nspname like {4}
          AND frcl.relname like {5}
        ORDER BY 1", restrictions, new string[] { "current_schema()", "'%'", "'%'","'%'","'%'","'%'"});
		}

		/// <summary>
		/// Builds one row per column pair of each foreign key: the referencing column name, the
		/// referenced column name and a Position. The outer reader lists foreign keys filtered by
		/// schema (slot 0), table (slot 1) and key name (slot 2). For each key, two more readers
		/// fetch column names of the referencing and referenced tables by attribute number. The
		/// resulting DataTable is named IndexColumns.
		/// </summary>
		private DataTable GetForeignKeysColumns(DbConnection connection, string[] restrictions)
		{
			DataTable dt = new DataTable("IndexColumns");
			dt.Columns.Add("Schema", typeof(string));
			dt.Columns.Add("Table", typeof(string));
			dt.Columns.Add("ForeignKey", typeof(string));
			dt.Columns.Add("Name", typeof(string));
			dt.Columns.Add("RefColumn", typeof(string));
			dt.Columns.Add("Position", typeof(Int16));

			using (IDataReader dataReaderFK = ExecuteReader(connection,
				@"SELECT
          nspname as Schema,
          cl.relname as Table, 
          clr.relname as RefTableName, 
          conname as Name,
          conkey as ColumnIndexes,
          confkey as ColumnRefIndexes,
          conrelid::int8 as TableOid,
          confrelid::int8 as RefTableOid
        FROM pg_constraint
          INNER JOIN pg_namespace ON connamespace = pg_namespace.oid
          INNER JOIN pg_class cl ON conrelid = cl.oid
          INNER JOIN pg_class clr ON confrelid = clr.oid
        WHERE contype = 'f' 
          AND conname like {2} 
          AND nspname like {0}
          AND cl.relname like {1}
        order by 1 "
				, restrictions, new string[] { "current_schema()", "'%'", "'%'" }))
			{
				while (dataReaderFK.Read())
				{
					// The key arrays are read as text, and the outer characters are replaced with
					// parentheses, e.g. "{2,3}" becomes "(2,3)", ready for the IN list below.
					// confkey gets the same treatment on the next two lines.
					string indexes = dataReaderFK.GetString(4);
					indexes = string.Format("({0})", indexes.Substring(1, indexes.Length - 2));
					string refindexes = dataReaderFK.GetString(5);
					refindexes = string.Format("({0})", refindexes.Substring(1, refindexes.Length - 2));
					// Columns are matched by the oid of each table, so only the key's own tables
					// contribute rows.
					IDataReader tableDataReader = ExecuteReader(connection, string.Format(@"SELECT DISTINCT attname AS Name, attnum
              FROM pg_attribute JOIN pg_class  ON oid = attrelid
              WHERE attnum > 0
                AND attisdropped IS FALSE
                AND attrelid = CAST(:relid AS oid)
                AND attnum in {0}", indexes), Convert.ToInt64(dataReaderFK.GetValue(6)));
					// The referenced table's columns are fetched the same way, binding the oid of
					// the referenced table as :relid. Both table oids are selected as int8 and
					// converted to long for the parameter.
					IDataReader reftableDataReader = ExecuteReader(connection, string.Format(@"SELECT DISTINCT attname AS Name, attnum
              FROM pg_attribute JOIN pg_class  ON oid = attrelid
              WHERE attnum > 0
                AND attisdropped IS FALSE
                AND attrelid = CAST(:relid AS oid)
                AND attnum in {0}", refindexes), Convert.ToInt64(dataReaderFK.GetValue(7)));

					// The try/finally closes both column readers even when building a row throws,
					// before the outer reader moves to the next key.
					try
					{
						List<DataRow> rowList = new List<DataRow>();
						int i = 0;
						// The two readers advance in lockstep, and the loop stops as soon as
						// either runs out. A key therefore yields as many rows as its shorter
						// column list, paired in the order each reader returns its rows.
						while (tableDataReader.Read() && reftableDataReader.Read())
						{
							DataRow row = dt.NewRow();
							row["Schema"] = dataReaderFK.GetString(0);
							row["Table"] = dataReaderFK.GetString(1);
							row["ForeignKey"] = dataReaderFK.GetString(3);
							row["Name"] = tableDataReader.GetString(0);
							row["RefColumn"] = reftableDataReader.GetString(0);
							// i counts the rows read, starting at 0.
							row["Position"] = i;
							rowList.Add(row);
							i++;
						}
						// Rows are appended in reverse of the order they were read, so for each
						// key the row with the highest Position comes first.
						for (int n = rowList.Count - 1; n >= 0; n--)
						{
							dt.Rows.Add(rowList[n]);
						}
					}
					finally
					{
						tableDataReader.Close();
						reftableDataReader.Close();
					}
				}
			}
			return dt;
		}

		/// <summary>
		/// Lists views and materialized views outside the system schemas; IsMaterializedView is
		/// true for relkind 'm'. The trigger column differs by version: it is named HasTriggers
		/// from 08.04 and TriggersNumber before, so consumers see different column names. Slots: 0
		/// schema, 1 view name, 2 owner.
		/// </summary>
		private DataTable GetViews(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "Views", @"SELECT '" + EscapeStringLiteral(connection.Database) + @"' as Database, relname as Name,
            ns.nspname as Schema,
            pg_get_userbyid(relowner) AS definer,
            rel.oid as Oid,
            relacl as ACL,
            " + (String.Compare(((PgSqlConnection)connection).InnerConnection.ServerVersionNormalized, "12.00") >= 0 ? " true as HasOids, " : " relhasoids as HasOids, ") + @"
            relhassubclass as HasSubtables,
            reltuples as RowNumber, 
            description as Comment, 
            relnatts as ColumnNumber,
            " + (String.Compare(((PgSqlConnection)connection).InnerConnection.ServerVersionNormalized, "08.04") >= 0 ? " relhastriggers as HasTriggers, " : " reltriggers as TriggersNumber, ") + @"
            conname as Constraint,
            conkey as ColumnConstrainsIndexes,
            CASE WHEN rel.relkind = 'm' THEN TRUE ELSE FALSE END as IsMaterializedView
          FROM pg_class rel
            inner join pg_namespace ns on relnamespace = ns.oid
            LEFT OUTER JOIN pg_description des ON des.objoid=rel.oid AND des.objsubid=0
            LEFT OUTER JOIN pg_constraint c ON c.conrelid=rel.oid AND c.contype='p'
          WHERE (relkind = 'v' OR relkind = 'm')
            AND NOT ns.nspname LIKE " + PgSqlUtils.FormatObjectNameLikePattern("pg_temp_%%", connection) + @"
            AND NOT ns.nspname like " + PgSqlUtils.FormatObjectNameLikePattern("pg_%", connection) + @"
            AND NOT ns.nspname like " + PgSqlUtils.FormatObjectNameLikePattern("information_schema", connection) + @"
            and ns.nspname like {0} 
            and relname like {1} 
            and pg_get_userbyid(relowner)::varchar like {2}
            ORDER BY relname", restrictions, new string[] { "current_schema()", "'%'", "'%'" });
		}

		/// <summary>
		/// Lists inheritance links from pg_inherits: each row is a child table with one parent.
		/// NestedCount is the inheritance sequence number and also the sort key, and a child with
		/// several parents gives one row per parent. Slots: 0 child name, 1 child schema (default
		/// current_schema()), 2 parent name, 3 parent schema, 4 sequence number as text, 5 child
		/// oid as text.
		/// </summary>
		private DataTable GetNestedTables(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "NestedTables", @"SELECT 
          mycl.relname as name,
          myns.nspname as Schema,
          c.relname as ParentTable,
          n.nspname as ParentSchema,
          mycl.oid as oid,
          inhseqno as NestedCount
            FROM pg_inherits i
            JOIN pg_class c ON c.oid = i.inhparent
            JOIN pg_namespace n ON n.oid=c.relnamespace
                    join pg_class mycl on inhrelid = mycl.oid
            JOIN pg_namespace myns ON myns.oid= mycl.relnamespace
         where  mycl.relname like {0} and
          myns.nspname like {1} and
          c.relname like {2} and
          n.nspname like {3} and
          inhseqno::varchar like {4}  and 
          mycl.oid::varchar like {5}  
          ORDER BY inhseqno
  ", restrictions, new string[] { "'%'", "current_schema()", "'%'", "'%'", "'%'","'%'"});
		}

		/// <summary>
		/// Lists rewrite rules with a readable table kind and event type. Unlisted relkind letters
		/// report TOAST table. ev_type '1', '2' and '3' map to SELECT, UPDATE and INSERT, and any
		/// other value to DELETE. Slots: 0 rule name, 1 table, 2 schema (default current_schema()),
		/// 3 rule oid as text.
		/// </summary>
		private DataTable GetRules(DbConnection connection, string[] restrictions)
		{            
			// pg_get_ruledef is called only when the connection uses protocol version 3.0; any
			// other protocol version gets a NULL definition column.
			return FillTable(connection, "Rules", @"SELECT 
          rulename as Name, 
          cl.relname as Table, 
          nspname as Schema,
          rw.oid as Oid,
          case when relkind='r' then 'ordinary table'
          when relkind='i' then 'index'
          when relkind='S' then 'sequence'
          when relkind='v' then 'view'
          when relkind='m' then 'materialized view'
          when relkind='c' then 'composite type'
          when relkind='s' then 'special'
          when relkind='f' then 'foreign table'
          else 'TOAST table' end as tableType,

          " + (((PgSqlConnection)connection).ProtocolVersion == ProtocolVersion.Ver30 ? " pg_get_ruledef(rw.oid, true) AS definition, " : " null AS definition, ")+@"
          is_instead as IsInstead,
          case when ev_type=1::char then 'SELECT'
          when ev_type=2::char then 'UPDATE'
          when ev_type=3::char then 'INSERT'
          else 'DELETE' end  as EventType, 
          ev_action as ActionQueryTree, 
          ev_qual as ExpressionTree,
          description as Comment
          FROM pg_rewrite rw
          JOIN pg_class cl ON cl.oid=rw.ev_class
          JOIN pg_namespace nsp ON nsp.oid=cl.relnamespace
          LEFT OUTER JOIN pg_description des ON des.objoid=rw.oid
          where rw.oid::varchar like {3} and
          rulename like {0} and
          cl.relname like {1} and
          nspname like {2}
          ORDER BY rulename", restrictions, new string[] { "'%'", "'%'", "current_schema()", "'%'" });
		}

		/// <summary>
		/// Lists sequences (relkind 'S'). The schema comes from a pg_depend row of type 'n' whose
		/// referenced object is the namespace, not from relnamespace, so a sequence without such a
		/// row is not returned. Slots: 0 schema, 1 name, 2 owner, 3 oid as text.
		/// </summary>
		private DataTable GetSequences(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "Sequences", @"SELECT
            ns.nspname as Schema,
            relname as Name,
            cl.oid as OID,
            pg_get_userbyid(relowner) AS Definer,
            relacl as ACL,
            description as Comment
          FROM pg_class cl
            JOIN pg_depend dep on dep.objid = cl.oid
            JOIN pg_namespace ns ON ns.oid=dep.refobjid
            LEFT OUTER JOIN pg_description des ON des.objoid=cl.oid
          WHERE relkind = 'S' 
            and dep.deptype = 'n' 
            and ns.nspname like {0}
            and relname like {1}
            and cl.oid::varchar like {3} 
            and pg_get_userbyid(relowner)::varchar like {2}
          ORDER BY relname", restrictions, new string[] { "current_schema()", "'%'", "'%'", "'%'" });
		}

		/// <summary>
		/// Lists trigger functions: functions whose return type is named trigger and that at least
		/// one pg_trigger row uses. Because of that join, a function used by several triggers
		/// appears once per trigger. The version check picks prokind = 'f' above 11.00 and proisagg
		/// = FALSE otherwise. Slot 6 filters the trigger name and has only a '%' default, since the
		/// advertised restrictions stop at slot 5.
		/// </summary>
		private DataTable GetTriggers(DbConnection connection, string[] restrictions)
		{
			string condition = PgSqlUtils.NormalizeServerVersion(connection.ServerVersion).CompareTo("11.00") > 0 ? "prokind = 'f'" : "proisagg = FALSE";

			return FillTable(connection, "Triggers", @"SELECT 
                      pr.proname as name,
                      TYPNS.nspname AS Schema, 
                      pg_get_userbyid(proowner) as Definer,
                      lanname as Language,
                      pronargs as ArgumentCount,
                      pr.oid as OID,
                      proargtypes as ArgumentTypes,
                      --proargnames as Arguments,
                      prosrc as Body,
                      probin as BinInf,
                      proacl as ACL,
                      prosecdef as IssecurityDefiner,
                      proisstrict as IsStrict,
                      proretset as IsReturnSet,
                      provolatile as Volatile,
                      description as Comment                      
                      FROM pg_proc pr
                      JOIN pg_trigger tr ON pr.oid=tr.tgfoid
                      JOIN pg_type TYP ON TYP.oid=prorettype
                      JOIN pg_namespace TYPNS ON TYPNS.oid=pr.pronamespace
                      JOIN pg_language LNG ON LNG.oid=prolang
                      LEFT OUTER JOIN pg_description des ON des.objoid=pr.oid
                      WHERE "+condition+@"   AND typname = 'trigger' and
                      pr.oid::varchar like {5} and
                      pr.proname  like {0} and
                      TYPNS.nspname like {1} and
                      pg_get_userbyid(proowner)::varchar like {2} and
                      lanname::varchar like {3} and
                      pronargs::varchar like {4} and
                      tr.tgname like {6}
                      ORDER BY proname, schema;", restrictions, new string[] { "'%'", "current_schema()", "'%'", "'%'", "'%'","'%'","'%'" });
		}

        /// <summary>
        /// Lists types with readable kind, alignment and storage names. typtype b, d and c map to
        /// names, and codes not listed give NULL. typalign other than c, s or i reports double.
        /// typstorage p, e and m are named, and any other code reports the combined label. The
        /// comma join with pg_namespace is restricted by t.typnamespace = n.oid. Slots: 0 schema, 1
        /// type name, 2 owner, 3 typtype code, 4 oid as text.
        /// </summary>
        private DataTable GetTypes(DbConnection connection, string[] restrictions)
        {
            return FillTable(connection, "Types", @"SELECT 
            typname as name,
            n.nspname as Schema,
            pg_get_userbyid(typowner) as Definer,
            typlen as Length,
            t.oid as oid,
            typbyval as IsReferenceType,
            case when typtype = 'b' then 'base'
              when typtype = 'd' then 'domain'
              when typtype = 'c' then 'composite'
              when typtype = 'd' then 'pseudo'
            end as Type,
            case when typalign = 'c' then 'char' 
              when typalign = 's' then 'short' 
              when typalign = 'i' then 'int' 
              else 'double'
            end as alignment,
            case when typstorage = 'p' then 'plain' 
              when typstorage = 'e' then 'secondary' 
              when typstorage = 'm' then 'compressed inline' 
              else 'secondary or compressed inline'
            end as ValueStorage,
            typdefault as DefaultValue,
            description as comment
          FROM pg_type t  LEFT OUTER JOIN pg_description des ON des.objoid = t.oid, pg_namespace n 
          WHERE t.typnamespace = n.oid 
            and t.oid::varchar like {4} 
            and typname like {1} 
            and n.nspname like {0} 
            and pg_get_userbyid(typowner)::varchar like {2} 
            and typtype::varchar like {3}
          ORDER BY name
        ", restrictions, new string[] {"current_schema()", "'%'", "'%'", "'%'", "'%'" });
        }

		/// <summary>
		/// Chooses between two operator queries by version. Before 08.03, four extra left joins add
		/// leftsortoperator, rightsortoperator, lscmpoperator and gtcmpoperator; from 08.03 those
		/// columns are not selected. Kind reports b as both, l as left and any other code as right.
		/// Slots: 0 operator name, 1 oid as text.
		/// </summary>
		private DataTable GetOperators(DbConnection connection, string[] restrictions)
		{
			string query = "";
			if (String.Compare(((PgSqlConnection)connection).InnerConnection.ServerVersionNormalized, "08.03") >= 0)
				query = @"SELECT 
                        op.oprname as Name,
                        op.oid as OID,
                        pg_get_userbyid(op.oprowner) as Definer,
                        case when op.oprkind = 'b' then 'both'
                        when op.oprkind = 'l' then 'left'
                        else 'right'
                        end as Kind,
                        op.oprcanhash as IsSupportHasJoin,
                        op.oprleft as LeftTypeOID,
                        op.oprright as RightTypeOID,
                        lt.typname as lefttype, 
                        rt.typname as righttype, 
                        et.typname as resulttype,
                        co.oprname as commonoperator,
                        ne.oprname as negativegoperator,
                        op.oprcode as operFunction, 
                        op.oprjoin as joinFunction, 
                        op.oprrest as restrFunction, 
                        description as comment
                        FROM pg_operator op
                        LEFT OUTER JOIN pg_type lt ON lt.oid=op.oprleft
                        LEFT OUTER JOIN pg_type rt ON rt.oid=op.oprright
                        JOIN pg_type et on et.oid=op.oprresult
                        LEFT OUTER JOIN pg_operator co ON co.oid=op.oprcom
                        LEFT OUTER JOIN pg_operator ne ON ne.oid=op.oprnegate
                        LEFT OUTER JOIN pg_description des ON des.objoid=op.oid
                      WHERE 
                      op.oid::varchar like {1} and
                      op.oprname like {0}
                      ORDER BY op.oprname";
			else
				query = @"SELECT 
                        op.oprname as Name,
                        op.oid as OID,
                        pg_get_userbyid(op.oprowner) as Definer,
                        case when op.oprkind = 'b' then 'both'
                        when op.oprkind = 'l' then 'left'
                        else 'right'
                        end as Kind,
                        op.oprcanhash as IsSupportHasJoin,
                        op.oprleft as LeftTypeOID,
                        op.oprright as RightTypeOID,
                        lt.typname as lefttype, 
                        rt.typname as righttype, 
                        et.typname as resulttype,
                        co.oprname as commonoperator,
                        ne.oprname as negativegoperator,
                        lso.oprname as leftsortoperator,
                        rso.oprname as rightsortoperator,
                        lco.oprname as lscmpoperator, 
                        gco.oprname as gtcmpoperator,
                        op.oprcode as operFunction, 
                        op.oprjoin as joinFunction, 
                        op.oprrest as restrFunction, 
                        description as comment
                        FROM pg_operator op
                        LEFT OUTER JOIN pg_type lt ON lt.oid=op.oprleft
                        LEFT OUTER JOIN pg_type rt ON rt.oid=op.oprright
                        JOIN pg_type et on et.oid=op.oprresult
                        LEFT OUTER JOIN pg_operator co ON co.oid=op.oprcom
                        LEFT OUTER JOIN pg_operator ne ON ne.oid=op.oprnegate
                        LEFT OUTER JOIN pg_operator lso ON lso.oid=op.oprlsortop
                        LEFT OUTER JOIN pg_operator rso ON rso.oid=op.oprrsortop
                        LEFT OUTER JOIN pg_operator lco ON lco.oid=op.oprltcmpop
                        LEFT OUTER JOIN pg_operator gco ON gco.oid=op.oprgtcmpop
                        LEFT OUTER JOIN pg_description des ON des.objoid=op.oid
                      WHERE 
                      op.oid::varchar like {1} and
                      op.oprname like {0}
                      ORDER BY op.oprname";

			return FillTable(connection, "Operators", query, restrictions, new string[] { "'%'", "'%'" });
		}

		/// <summary>
		/// Lists operator classes with their access method. The pg_opclass column holding the
		/// access-method oid is named opcmethod from 08.03 and opcamid before. That name is passed
		/// as the seventh default, so string.Format places it in the JOIN ON clause. The advertised
		/// restrictions cover slots 0 to 5. COALESCE lets a class without a key type match the slot
		/// 3 pattern, since '' LIKE '%' is true.
		/// </summary>
		private DataTable GetOperatorClasses(DbConnection connection, string[] restrictions)
		{
			string amid;
			if (String.Compare(((PgSqlConnection)connection).InnerConnection.ServerVersionNormalized, "08.03") >= 0)
				amid = "opcmethod";
			else
				amid = "opcamid";
			return FillTable(connection, "OperatorClasses", @"SELECT 
                      ns.nspname as Schema,
                      pg_get_userbyid(op.opcowner) as Definer,
                      it.typname as intypename,
                      dt.typname as keytypename,
                      op.oid as OID,
                      amname as AccessMethod,
                      op.opcdefault as IsDefault
                      FROM pg_namespace ns,
                      pg_opclass op
                      JOIN pg_am am ON am.oid={6}
                      JOIN pg_type it ON it.oid=opcintype
                      LEFT OUTER JOIN pg_type dt ON dt.oid=opckeytype
                      where  ns.oid = opcnamespace and
                      op.oid::varchar like {5} and
                      ns.nspname like {0} and
                      pg_get_userbyid(op.opcowner)::varchar like {1} and
                      it.typname  like {2} and
                      COALESCE(dt.typname, '')  like {3} and
                      amname  like {4}
                      ORDER BY opcname;
", restrictions, new string[] { "current_schema()", "'%'", "'%'", "'%'", "'%'", "'%'", amid });
		}

		/// <summary>
		/// Lists domains (typtype 'd'). b is the element type for array domains (typndims &gt; 0)
		/// and the base type otherwise. domisdup and baseisdup are true when the domain or base
		/// type name occurs more than once in pg_type. The schema comes from a pg_depend row
		/// referencing the domain. Slots 0 to 8 are schema, name, owner, base type oid, base type
		/// name, length, typmod, dimensions and domain oid, each compared as text.
		/// </summary>
		private DataTable GetDomains(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "Domains", @"SELECT 
            d.typname as Name,
            pg_get_userbyid(d.typowner) as Definer,
            d.typbasetype as TypeOid, 
            b.typname as basetype,
            d.typlen as TypeLength,
            d.typtypmod as TypeMod, 
            d.typndims as DimentionsNumber, 
            bn.nspname as schema,
            d.oid as OID,

            d.typdefault as defaultValue,
            description as Comment,
            d.typnotnull as typenotnull,
            d.typdelim as Delimiter, 
             
            (SELECT COUNT(1) FROM pg_type t2 WHERE t2.typname=d.typname) > 1 AS domisdup,
            (SELECT COUNT(1) FROM pg_type t3 WHERE t3.typname=b.typname) > 1 AS baseisdup
          FROM pg_type d
            JOIN pg_type b ON b.oid = CASE WHEN d.typndims>0 then d.typelem ELSE d.typbasetype END
            JOIN pg_depend dep ON dep.objid = d.oid
            JOIN pg_namespace bn ON bn.oid=dep.refobjid
            LEFT OUTER JOIN pg_description des ON des.objoid=d.oid
          WHERE d.typtype = 'd' 
            and d.oid::varchar like {8} 
            and d.typname::varchar like {1} 
            and pg_get_userbyid(d.typowner)::varchar like {2} 
            and d.typbasetype::varchar like {3} 
            and b.typname::varchar like {4} 
            and d.typlen::varchar like {5} 
            and d.typtypmod::varchar like {6} 
            and d.typndims::varchar like {7} 
            and bn.nspname::varchar like {0}
          ORDER BY d.typname", restrictions, new string[] { "current_schema()", "'%'", "'%'", "'%'", "'%'", "'%'", "'%'", "'%'", "'%'" });
		}

		/// <summary>
		/// Lists casts with source and target type names and the implementing function. The schema
		/// filter in slot 2 applies to the cast function's namespace. A cast without a function
		/// gets NULL there, and NULL LIKE anything is not true, so such casts are left out. With
		/// the default current_schema(), only casts whose function lives in the current schema are
		/// listed. Slots 0 and 1 filter the source and target type names.
		/// </summary>
		private DataTable GetCasts(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "Casts", @"SELECT 
                                            st.typname AS SourceType, 
                                            tt.typname AS TargetType, 
                                            ca.oid as oid, 
                                            proname as Function,
                                            ca.castcontext,
                                            nspname as NameSpace, 
                                            description as Comment
                                            FROM pg_cast ca
                                            JOIN pg_type st ON st.oid=castsource
                                            JOIN pg_type tt ON tt.oid=casttarget
                                            LEFT JOIN pg_proc pr ON pr.oid=castfunc
                                            LEFT JOIN pg_namespace na ON na.oid=pr.pronamespace
                                            LEFT OUTER JOIN pg_description des ON des.objoid=ca.oid AND des.objsubid=0
                                            where nspname  like {2} and st.typname like {0} and tt.typname like {1}
                                            ORDER BY st.typname, tt.typname", restrictions, new string[] { "'%'", "'%'", "current_schema()" });
		}

		/// <summary>
		/// Lists procedural languages (lanispl true) with their call handler and optional validator
		/// names. The inner join on lanplcallfoid drops a language whose handler has no pg_proc
		/// row. Slots: 0 name, 1 oid as text.
		/// </summary>
		private DataTable GetLanguages(DbConnection connection, string[] restrictions)
		{
			return FillTable(connection, "Languages", @"SELECT 
                    lan.lanname as Name, 
                    lan.oid as OID, 
                    lanpltrusted as IsTrusted,
                    lanacl as ACL, 
                    hp.proname as Handler, 
                    vp.proname as lanval, 
                    description as Comment
                    FROM pg_language lan
                    JOIN pg_proc hp on hp.oid=lanplcallfoid
                    LEFT OUTER JOIN pg_proc vp on vp.oid=lanvalidator
                    LEFT OUTER JOIN pg_description des ON des.objoid=lan.oid AND des.objsubid=0
                    WHERE lanispl IS TRUE
                    and lanname like {0} and lan.oid::varchar like {1}
                    ORDER BY lanname", restrictions, new string[] { "'%'", "'%'" });
		} 

		/// <summary>
		/// Always throws NotSupportedException; GetSchema routes the Conversions name here.
		/// </summary>
		private DataTable GetConversions(DbConnection connection, string[] restrictions)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Builds IndexColumns by hand. An outer reader lists indexes filtered by schema (slot 0),
		/// table (slot 1) and index name (slot 2). For each index, a second reader fetches the
		/// indexed columns by attribute number. Unlike GetIndexes, there is no constraint filter,
		/// so indexes backing keys are included.
		/// </summary>
		private DataTable GetIndexColumns(DbConnection connection, string[] restrictions)
		{
			DataTable dt = new DataTable("IndexColumns");
			dt.Columns.Add("Schema", typeof(string));
			dt.Columns.Add("Table", typeof(string));
			dt.Columns.Add("Index", typeof(string));
			dt.Columns.Add("Name", typeof(string));
			dt.Columns.Add("Position", typeof(Int16));
			dt.Columns.Add("Typename",typeof(string));
            dt.Columns.Add("Length", typeof(Int64));
			dt.Columns.Add("Precision", typeof(Int32));
			dt.Columns.Add("Nullable", typeof(bool));
			dt.Columns.Add("Comment", typeof(string));

			using (IDataReader dataReaderI = ExecuteReader(connection,
			@"Select 
            n.nspname as Schema,
            tab.relname as tablename,
            cls.relname as IndexName,
            idx.indkey as Columns
          from pg_index idx
            JOIN pg_class cls ON cls.oid=indexrelid
            JOIN pg_class tab ON tab.oid=indrelid
            JOIN pg_namespace n ON n.oid=tab.relnamespace
          WHERE cls.relname like {2}
            AND n.nspname like {0}
            AND tab.relname like {1}
          ORDER BY cls.relname", restrictions, new string[] { "current_schema()", "'%'", "'%'" }))
			{
				while (dataReaderI.Read())
				{
					// indkey is read as a short[] of attribute numbers and turned into an IN list,
					// e.g. { 1, 3 } becomes "(1,3)". Any 0 entry matches no column because the
					// inner query requires attnum > 0.
					String indexes=int2OidCols((short[])dataReaderI.GetValue(3));

					// Schema and table names are inserted as quoted literals, with single quotes
					// doubled by EscapeStringLiteral. The schema is compared with LIKE and the
					// table with =. The inner reader is opened while the outer reader is still
					// positioned on its row. The Precision CASE uses the same AND-before-OR
					// grouping as in GetCompositeTypeAttributes.
					using (IDataReader dataReaderCL = ExecuteReader(connection,
					string.Format(@"SELECT DISTINCT
                att.attname AS Name,
                CASE WHEN ty.typname = 'bpchar' THEN 'char' 
                  WHEN ty.typname = '_bpchar' THEN '_char' ELSE ty.typname END as TypeName,
                att.attlen as Length,
                CASE WHEN ty.typname Like 'bit' or ty.typname Like 'interval' and att.atttypmod > 0 THEN att.atttypmod 
                  WHEN att.atttypmod > 0 THEN att.atttypmod - 4 ELSE att.atttypmod END as Precision,
                CASE WHEN att.attnotnull = 'f' THEN 'true' ELSE 'false' END as Nullable,
                att.attnum as Position,
                description as Comment
              FROM pg_attribute att
                JOIN pg_type ty ON ty.oid=atttypid
                JOIN pg_class cl ON cl.oid=attrelid
                JOIN pg_namespace n ON n.oid= cl.relnamespace
                LEFT OUTER JOIN pg_description des ON des.objoid=attrelid AND des.objsubid=attnum
              WHERE attnum > 0 
               AND attisdropped IS FALSE
               AND n.nspname like '{0}'
               AND cl.relname = '{1}'
               AND att.attnum in {2}",
					EscapeStringLiteral(dataReaderI.GetString(0)), EscapeStringLiteral(dataReaderI.GetString(1)), indexes)))
					{
						List<DataRow> rowList = new List<DataRow>();
						while (dataReaderCL.Read())
						{
							DataRow row = dt.NewRow();
							row["Schema"] = dataReaderI.GetString(0);
							row["Table"] = dataReaderI.GetString(1);
							row["Index"] = dataReaderI.GetString(2);
							row["Name"] = dataReaderCL.GetString(0);
							row["Typename"] = dataReaderCL.GetString(1);
							// Length is read with GetInt64 and Precision with GetInt16, then
							// stored into the Int64 and Int32 columns declared above.
							row["Length"] = dataReaderCL.GetInt64(2);
							row["Precision"] = dataReaderCL.GetInt16(3);
							row["Nullable"] = dataReaderCL.GetBoolean(4);
							row["Position"] = dataReaderCL.GetInt16(5);
							row["Comment"] = dataReaderCL.GetString(6);
							rowList.Add(row);
						}
						// As in GetForeignKeysColumns, the rows of one index are appended in
						// reverse of the order the inner reader returned them.
						for (int n = rowList.Count - 1; n >= 0; n--)
						{
							dt.Rows.Add(rowList[n]);
						}
					}
				}
			}
			return dt;
		}

		/// <summary>
		/// Returns the argument list of one routine. Restriction slot 1 carries the routine name,
		/// from which PgSqlUtils.ParseStoredProcName separates an index that chooses which matching
		/// row is used. Each argument gets a row with its direction and type oid. A second phase
		/// then fills in type names and lengths with one query over all distinct type oids.
		/// </summary>
		private DataTable GetArguments(DbConnection connection, string[] restrictions)
		{
			DataTable table = new DataTable("Arguments");
			table.Columns.Add("Schema", typeof(string));
			table.Columns.Add("Routine", typeof(string));
			table.Columns.Add("FunctionOID", typeof(int));
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("DataTypeOID", typeof(int));
			table.Columns.Add("DataType", typeof(string));
            table.Columns.Add("Length", typeof(Int64));
			table.Columns.Add("Precision", typeof(byte));
			table.Columns.Add("Scale", typeof(int));
			table.Columns.Add("Direction", typeof(string));

			int index = 0;
			// Without at least the name slot there is nothing to look up, so an empty table with
			// the full column set is returned.
			if (restrictions == null || restrictions.Length < 2)
				return table;
			// The parsed name replaces slot 1 in the caller's array, so this call changes that
			// array. An index of 0 from the parser is treated as 1, the first matching row.
			restrictions[1] = PgSqlUtils.ParseStoredProcName(restrictions[1], out index);
			if (index == 0) index = 1;

			Hashtable dataTypes = new Hashtable();

			string query;
			bool is80 = false;
			// Three query variants by version. Above 11.00, functions and procedures (prokind f or
			// p) are read with full argument metadata. Above 08.00, non-aggregates are read with
			// proallargtypes, proargmodes and proargnames. Otherwise only proargtypes is read, and
			// is80 records that columns 5 to 7 are absent. Slot 4 defaults to pr.oid, so the oid
			// equality matches every row unless a value is given.
			if (PgSqlUtils.NormalizeServerVersion(connection.ServerVersion).CompareTo("11.00") > 0)
			{
				query = @"SELECT pr.proname as name,
            TYPNS.nspname AS Schema, 
            TYP.typname as ReturnType, 
            proargtypes as InParams,
            pr.oid as FunctionOID,
            proallargtypes as OutParams,
            proargmodes as ArgumentModes,
            proargnames as ArgumentNames
          FROM pg_proc pr
            JOIN pg_namespace TYPNS ON TYPNS.oid = pr.pronamespace
            LEFT OUTER JOIN pg_type TYP ON TYP.oid = prorettype
          WHERE (prokind = 'f' OR prokind = 'p')
            AND TYPNS.nspname like {0} 
            AND pr.proname  like {1} 
            AND pg_get_userbyid(proowner)::varchar like {2} 
            AND TYP.typname like {3}
            AND pr.oid = {4} 
          ORDER BY proname, FunctionOID;";
			}
			else if (PgSqlUtils.NormalizeServerVersion(connection.ServerVersion).CompareTo("08.00") > 0)
			{
				query = @"SELECT pr.proname as name,
            TYPNS.nspname AS Schema, 
            TYP.typname as ReturnType, 
            proargtypes as InParams,
            pr.oid as FunctionOID,
            proallargtypes as OutParams,
            proargmodes as ArgumentModes,
            proargnames as ArgumentNames
          FROM pg_proc pr
            JOIN pg_namespace TYPNS ON TYPNS.oid = pr.pronamespace
            LEFT OUTER JOIN pg_type TYP ON TYP.oid = prorettype
          WHERE proisagg = FALSE 
            AND TYPNS.nspname like {0} 
            AND pr.proname  like {1} 
            AND pg_get_userbyid(proowner)::varchar like {2} 
            AND TYP.typname like {3}
            AND pr.oid = {4} 
          ORDER BY proname, FunctionOID;";
			}
			else
			{
				query = @"SELECT pr.proname as name,
            TYPNS.nspname AS Schema, 
            TYP.typname as ReturnType,
            proargtypes as InParams,
            pr.oid as FunctionOID
          FROM pg_proc pr
            JOIN pg_namespace TYPNS ON TYPNS.oid = pr.pronamespace
            LEFT OUTER JOIN pg_type TYP ON TYP.oid = prorettype
          WHERE proisagg = FALSE 
            AND TYPNS.nspname like {0} 
            AND pr.proname  like {1} 
            AND pg_get_userbyid(proowner)::varchar like {2} 
            AND TYP.typname like {3}
            AND pr.oid = {4} 
          ORDER BY proname, FunctionOID;";
				is80 = true;
			}

			// aNames is declared outside the reader block so the argument names can be applied
			// after all rows are built.
			string[] aNames = null;
			// ***** stored procedure arguments
			using (IDataReader dataReader = ExecuteReader(connection, query, restrictions, new string[] { "current_schema()", "'%'", "'%'", "'%'", "pr.oid" }))
			{
				int[] paramTypes;
				int[] outParamTypes = null;
				string modes = "";
				// Reads up to index rows and processes only the index-th. With index 2, the first
				// Read skips a row and the row from the second Read is used. If fewer rows exist,
				// Read returns false and nothing is added.
				for (int i = 0; i < index; i++)
				{ 
					if (dataReader.Read() && i == index - 1)
					{
						// proargtypes lists the input argument types. proallargtypes, read when
						// available, lists every argument including OUT ones and is the array used
						// when modes are present.
						paramTypes = ((PgSqlDataReader)dataReader).GetOidVector(3);
						if (!is80)
							outParamTypes = ((PgSqlDataReader)dataReader).GetOidVector(5);
						if ((paramTypes != null) || (outParamTypes != null))
						{
							if (!is80)
							{
								modes = dataReader.GetString(6);
								// proargnames text such as "{a,b}" loses its braces and is split
								// on commas, giving one entry per argument.
								string argsNames = dataReader.GetString(7);
								if (argsNames != null)
								{
									argsNames = argsNames.TrimEnd(new char[] { '}' }).TrimStart(new char[] { '{' });
									aNames = argsNames.Split(new char[] { ',' });
								}
							}
							// Without modes, every argument is an input: one IN row per
							// proargtypes entry. The position passed to AddArgument is not stored
							// in the row.
							if (Utils.IsEmpty(modes))
							{
								for (int par = 0; par < paramTypes.Length; par++)
								{
									AddArgument(table, dataReader, par + 1, paramTypes[par], "IN");
									if (!dataTypes.Contains(paramTypes[par]))
										dataTypes[paramTypes[par]] = new DataTypeInfo(paramTypes[par]);
								}
							}
							else
							{
								// Modes text such as "{i,o}" is stripped of its braces and split.
								// The letters i, b, o and t become IN, INOUT, OUT and TABLE, and
								// any other letter throws. The oid for each mode comes from the
								// same position in proallargtypes.
								modes = modes.Substring(1, modes.Length - 2);
								string[] paramDirections = modes.Split(new char[] { ',' });
								for (int dir = 0; dir < paramDirections.Length; dir++)
								{
									string direction = paramDirections[dir];
									if (String.Equals(direction, "i", StringComparison.InvariantCultureIgnoreCase))
										direction = "IN";
									else if (String.Equals(direction, "b", StringComparison.InvariantCultureIgnoreCase))
										direction = "INOUT";
									else if (String.Equals(direction, "o", StringComparison.InvariantCultureIgnoreCase))
										direction = "OUT";
									else if (String.Equals(direction, "t", StringComparison.InvariantCultureIgnoreCase))
										direction = "TABLE";
									else throw new Exception("Unknown parameter direction.");
									int oid = outParamTypes[dir];
									AddArgument(table, dataReader, dir, oid, direction);
									if (!dataTypes.Contains(oid))
										dataTypes[oid] = new DataTypeInfo(oid);
								}
							}
						}
					}
				}
			}

			// With no collected type oids there are no rows to complete, so the table is returned
			// as built.
			if (dataTypes.Count == 0) return table;
			// Names are applied by row order only when their count equals the row count; otherwise
			// Name stays unset in every row.
			if (aNames != null && table.Rows.Count == aNames.Length)
			{
				for (int ind = 0; ind < aNames.Length; ind++)
				{
					table.Rows[ind]["Name"] = aNames[ind];
				}
			}

			// for function: get data type name and size
			// types is now hashtable of datatypes
			StringBuilder objs = new StringBuilder(50);
			// Builds an IN list from the distinct oids, e.g. oids 5 and 7 give "(5,7)". Hashtable
			// enumeration order is arbitrary, which does not matter inside IN.
			objs.Append("(");
			IDictionaryEnumerator e = dataTypes.GetEnumerator();
			while (e.MoveNext())
			{
				if (objs.Length > 1) objs.Append(",");
				objs.Append(e.Key);
			}
			objs.Append(")");
			using (IDataReader dataReader = ExecuteReader(connection,
			@"SELECT
            oid,
            typname as TypeName, 
            typlen as TypeLength
          FROM pg_type pgt
          WHERE pgt.oid in " + objs))
			{
				// Only oids present in dataTypes are updated; each gets its type name and typlen.
				while (dataReader.Read())
				{
					int oid = Convert.ToInt32(dataReader.GetValue(0));
					if (dataTypes.Contains(oid))
					{
						DataTypeInfo type = (DataTypeInfo)dataTypes[oid];
						type.DataType = dataReader.GetString(1);
						type.Length = dataReader.GetInt64(2);
					}
				}
			}
			// Every row's DataTypeOID is a key in dataTypes, because each AddArgument call above
			// is paired with an insert into that table. The lookup therefore finds an entry whose
			// values are copied into the row.
			for (int row = 0; row < table.Rows.Count; row++)
			{
				int oid = (int)table.Rows[row]["DataTypeOID"];
				DataTypeInfo t = (DataTypeInfo)dataTypes[oid];
				table.Rows[row]["DataType"] = t.DataType;
				table.Rows[row]["Length"] = t.Length;
			}

			return table;
		}

		/// <summary>
		/// Appends one argument row from the reader's current row: column 1 is the schema, column 0
		/// the routine name and column 4 the function oid. Name, DataType and Length are left for
		/// the caller, and precision and scale are always 0. The ind argument is not written
		/// anywhere.
		/// </summary>
		private void AddArgument(DataTable table, IDataReader reader, int ind, int oid, String dir)
		{
			DataRow row = table.NewRow();
			row["Schema"] = reader.GetString(1);
			row["Routine"] = reader.GetString(0);
			row["FunctionOID"] = reader.GetInt32(4);
			row["DataTypeOID"] = oid;
			row["Precision"] = 0;
			row["Scale"] = 0;
			row["Direction"] = dir;
			table.Rows.Add(row);
		}

		/// <summary>
		/// Shared by most builders. It turns restrictions into SQL fragments, formats them into the
		/// {n} placeholders and fills a new DataTable named tableName. The defaults array is the
		/// starting value for every slot and is overwritten in place where a restriction is given,
		/// so each caller here passes a new array. Restrictions must not outnumber defaults.
		/// Because the template goes through string.Format, its SQL may contain no literal braces.
		/// </summary>
		private DataTable FillTable(DbConnection connection, string tableName, string query, string[] restrictions, string[] defaultvalues)
		{
            object[] _restrictions;
			object[] defaults = defaultvalues;
			_restrictions = defaults;
			if (restrictions != null)
			{
				int i = 0;
				foreach (string r in restrictions)
				{
					// A null restriction keeps the default, but an empty string does not: it is
					// formatted as a pattern. ExecuteReader below skips empty strings as well.
					if (r != null)
					{
						// A restriction is normally unquoted and turned into a LIKE pattern
						// literal by FormatObjectNameLikePattern. The exact text current_schema()
						// passes through unquoted so the server evaluates it. The same happens for
						// slots whose default is PgSql or user, though no default array in this
						// class uses those values.
						if ((defaultvalues[i] != "PgSql") && (defaultvalues[i] != "user") && (r != "current_schema()"))
							_restrictions[i] = PgSqlUtils.FormatObjectNameLikePattern(PgSqlUtils.UnQuoteName(r), connection);
						else
							_restrictions[i] = PgSqlUtils.UnQuoteName(r);
					}
					i++;
				}
			}

			// The formatted text is executed as it stands; restriction values are part of the SQL
			// text, not parameters.
			System.Data.Common.DbDataAdapter dataAdapter = new PgSqlDataAdapter(
				string.Format(query, _restrictions), (PgSqlConnection)connection);

			DataTable table = new DataTable(tableName);
			// As with any DbDataAdapter, Fill opens a closed connection and closes it again
			// afterwards. Column names and types come from the query's result set.
			dataAdapter.Fill(table);

			return table;
		}

		/// <summary>
		/// Reader counterpart of FillTable with the same slot rules, except that empty restrictions
		/// are skipped like nulls. The caller owns the returned reader and must close it.
		/// </summary>
		private static IDataReader ExecuteReader(DbConnection connection, string query, string[] restrictions, string[] defaultvalues)
		{
            object[] _restrictions;
            object[] defaults = defaultvalues;
            _restrictions = defaults;
			if (restrictions != null)
			{
				int i = 0;
				foreach (string r in restrictions)
				{
					if (r != null && r != "")
					{
						if ((defaultvalues[i] != "PgSql") && (defaultvalues[i] != "user") && (r != "current_schema()"))
							_restrictions[i] = PgSqlUtils.FormatObjectNameLikePattern(PgSqlUtils.UnQuoteName(r), connection);
						else
							_restrictions[i] = PgSqlUtils.UnQuoteName(r);
					}
					i++;
				}
			}
			DbCommand cmd = connection.CreateCommand();
			cmd.CommandText = string.Format(query, _restrictions);
			return cmd.ExecuteReader();
		}

		/// <summary>
		/// Runs a fully built query with no placeholders; GetArguments uses it for the pg_type
		/// lookup.
		/// </summary>
		private static IDataReader ExecuteReader(DbConnection connection, string query)
		{
			DbCommand cmd = connection.CreateCommand();
			cmd.CommandText = query;
			return cmd.ExecuteReader();
		}

		/// <summary>
		/// Binds the long relid as a parameter named relid, which the foreign-key column queries
		/// reference as :relid and cast to oid.
		/// </summary>
		private static IDataReader ExecuteReader(DbConnection connection, string query, long relid)
		{
			DbCommand cmd = connection.CreateCommand();
			cmd.CommandText = query;
			DbParameter parameter = cmd.CreateParameter();
			parameter.ParameterName = "relid";
			parameter.Value = relid;
			cmd.Parameters.Add(parameter);
			return cmd.ExecuteReader();
		}

		/// <summary>
		/// Doubles every single quote so the value can sit inside a '...' literal, e.g. a'b becomes
		/// a''b; null stays null. Used for database, schema and table names built into SQL text.
		/// </summary>
		private static string EscapeStringLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Turns attribute numbers into an SQL IN list: { 1, 3 } becomes "(1,3)". A comma is added
		/// only once the buffer holds more than the opening parenthesis. Null or empty input
		/// returns null.
		/// </summary>
		private static String int2OidCols(short[] val)
		{
			if (val == null || val.Length == 0) return null;
			StringBuilder res = new StringBuilder(50);
			res.Append("(");
			foreach (int i in val)
			{
				if (res.Length > 1) res.Append(",");
				res.Append(i);
			}
			res.Append(")");
			return res.ToString();
		}

		/// <summary>
		/// Decodes a byte buffer of 20 header bytes followed by 6-byte entries, taking bytes 4 and
		/// 5 of each entry as a 16-bit value with the high byte first. A 32-byte buffer yields (32
		/// - 20) / 6 = 2 values, read from offsets 24-25 and 30-31. Null input, or a buffer of 20
		/// bytes or fewer, gives null.
		/// </summary>
		private static short[] int2vector2intArr(byte[] valBuf)
		{
			short[] val = null;
			if (valBuf != null && valBuf.Length > 20)
			{
				val = new short[(valBuf.Length - (int)20) / 6];
				int i = 20;
				int j = 0;
				while (i < valBuf.Length)
				{
					val[j] = (short)(valBuf[i + 4] * 256 + valBuf[i + 5]);
					i += (int)6;
					j++;
				}
			}
			return val;
		}

		/// <summary>
		/// Per-oid cache entry for GetArguments. It is created with only the oid; DataType and
		/// Length are then set from pg_type and copied into every argument row with that oid.
		/// </summary>
		private class DataTypeInfo
		{
			private int dataTypeOID;
			private String dataType;
            private Int64 length;

			public DataTypeInfo(int oid)
			{
				dataTypeOID = oid;
			}

			public int DataTypeOID
			{
				get { return dataTypeOID; }
			}

			public String DataType
			{
				get { return dataType; }
				set { dataType = value; }
			}

			public Int64 Length
			{
				get { return length; }
				set { length = value; }
			}
		}
	}
}
