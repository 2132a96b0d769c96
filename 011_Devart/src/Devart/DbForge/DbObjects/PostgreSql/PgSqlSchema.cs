/*
 * Models a PostgreSQL schema as a container node that holds one DbObjectCollection per kind of
 * schema object. CreateCollections runs at construction and uses IsAmazonRedshift and
 * ServerVersionNumber to decide which collections exist; the optional ones stay null, so
 * CreateChildren, ClearChildren and GetObjectCollection have to cope with null. Each collection is
 * given one of the private Create* methods. That method builds a catalog query keyed by the
 * schema's ObjectId, runs it through ReadObjectsInfo and passes the reader to CreateSchemaObjects
 * under a group name. The CreateSchemaObjects override then maps that group name to a concrete
 * PgSql object type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml;

using Devart.Shell;

using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.DbForge.PostgreSql;

namespace Devart.DbForge.DbObjects.PostgreSql
{
	/// <summary>
	/// The ItemType strings, the GetObjectCollection cases and the CreateSchemaObjects cases all
	/// use the same keys, so a new object kind must be added to all three to be listed and built.
	/// </summary>
	public class PgSqlSchema : ContainerObject
	{
		#region Fields

		private DbObjectCollection _tablesCollection;
		private DbObjectCollection _viewsCollection;
		/// <summary>
		/// Stays null on Redshift or when ServerVersionNumber is below 9030000.
		/// </summary>
		private DbObjectCollection _materializedViewsCollection;
		private DbObjectCollection _proceduresCollection;
		private DbObjectCollection _functionsCollection;
		/// <summary>
		/// Stays null on Redshift, and so do the sequences and user data type collections below.
		/// </summary>
		private DbObjectCollection _triggerFunctionsCollection;
		private DbObjectCollection _sequencesCollection;
		private DbObjectCollection _userDataTypesCollection;
		/// <summary>
		/// Stays null when ServerVersionNumber is below 9040000, whatever IsAmazonRedshift says.
		/// </summary>
		private DbObjectCollection _domainsCollection;

		#endregion

		#region Constructors

		/// <summary>
		/// The base receives an empty name and the parent's name as owner. Database is null when
		/// the owner is not an IDatabase. ReadXml runs before CreateCollections, so the XML state
		/// is in place before the collections are built from owner.ServerInformation.
		/// </summary>
		public PgSqlSchema(IIocContainer container, XmlReader reader, DbObject owner)
			: base(container, string.Empty, owner.Name, owner.ConnectionSupport, owner.ServerInformation)
		{
			Database = owner as IDatabase;
			ReadXml(reader);
			CreateCollections(owner.ServerInformation);
		}

		public PgSqlSchema(IIocContainer container, string name, string owner, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
			: base(container, name, owner, connectionSupport, serverInformation)
		{
			// Only pg_catalog is flagged as system here, matched case-insensitively. This is
			// narrower than IsSystemSchema, which also matches pg_temp*, pg_toast* and
			// information_schema.
			IsSystem = string.Compare(Name, "pg_catalog", StringComparison.OrdinalIgnoreCase) == 0;

			CreateCollections(serverInformation);
		}

		private void CreateCollections(IServerInformation serverInformation)
		{
			// Tables, views, procedures and functions are created unconditionally, so these four
			// fields are never null after construction.
			_tablesCollection = new DbObjectCollection(this, GlossaryRes.Tables, CreateTables) {ItemType = "Table"};
			_viewsCollection = new DbObjectCollection(this, GlossaryRes.Views, CreateViews) {ItemType = "View"};
			// GetProperty returns an object that is cast to bool, so the server information must
			// supply an IsAmazonRedshift value.
			if ((bool)serverInformation.GetProperty("IsAmazonRedshift") == false &&
			    serverInformation.ServerVersionNumber >= 9030000)// Materialized views are supported since 9.3.0
			{
				_materializedViewsCollection = new DbObjectCollection(this, GlossaryRes.MaterializedViews, CreateMaterializedViews) { ItemType = "MaterializedView" };
			}
			_proceduresCollection = new DbObjectCollection(this, GlossaryRes.Procedures, CreateProcedures) {ItemType = "Procedure"};
			_functionsCollection = new DbObjectCollection(this, GlossaryRes.Functions, CreateFunctions) {ItemType = "Function"};

			if ((bool)serverInformation.GetProperty("IsAmazonRedshift") == false)
			{
				_triggerFunctionsCollection = new DbObjectCollection(this, GlossaryRes.TriggerFunctions,
					CreateTriggerFunctions) {ItemType = "TriggerFunction"};
				_sequencesCollection = new DbObjectCollection(this, GlossaryRes.Sequences, CreateSequences)
				                       {ItemType = "Sequence"};
				_userDataTypesCollection = new DbObjectCollection(this, GlossaryRes.UserDataTypes, CreateUserDataTypes)
				                           {ItemType = "UserDataType"};
			}

			if (serverInformation.ServerVersionNumber >= 9040000)
			{
				_domainsCollection = new DbObjectCollection(this, GlossaryRes.Domains, CreateDomains)
				                     {ItemType = "Domain"};
			}

			
		}

		#endregion

		#region Properties

		public override string ObjectType
		{
			get { return "Schema"; }
		}

		#endregion

		#region Methods

		#region Public Methods

		public override IDbObject CloneTo(IDbObject destinationObject)
		{
			// Builds the clone through the name-based constructor, so it gets fresh collections
			// for the same server, then copies this schema's state into it with CopyTo.
			var clone = new PgSqlSchema(Container, Name, Owner, ConnectionSupport, ServerInformation);
			CopyTo(clone, true);
			return clone;
		}

		public static string GetSchemaLevelPath(IDbObject schemaLevelObject, string objectFolder, SchemaType schemaType)
		{
			string name = schemaLevelObject.Name;
			string schemaName = schemaLevelObject.SchemaName;
			string ownerName = schemaType == SchemaType.DataSource ? schemaLevelObject.Owner : null;
			if (IsSystemSchema(schemaName))
			{
				return string.Join('\u0001'.ToString(), ownerName, PgSqlDbObjectSR.SystemSchemas, schemaName, objectFolder, name);
			}
			else
			{
				return string.Join('\u0001'.ToString(), ownerName, schemaName, objectFolder, name);
			}			
		}

		public override void InitializeFromReader(IDataReader reader)
		{
			base.InitializeFromReader(reader);

			// Column 0 must be the schema oid. It becomes ObjectId, which every Create* query
			// later substitutes for its {0} placeholder.
			ObjectId = reader.GetInt32(0);
			Name = reader.GetString(1);
			IsSystem = string.Compare(Name, "pg_catalog", StringComparison.OrdinalIgnoreCase) == 0;

		}

		/// <summary>
		/// The prefix checks catch names such as pg_temp_3 or pg_toast_temp_1. The two exact names
		/// are compared case-sensitively, so "PG_CATALOG" returns false.
		/// </summary>
		public static bool IsSystemSchema(string schemaName)
		{
			return schemaName.StartsWith("pg_temp") ||
					   schemaName.StartsWith("pg_toast") ||
					   schemaName == "pg_catalog" || schemaName == "information_schema";
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Returns null both for unknown type names and for optional collections that were not
		/// created for this server.
		/// </summary>
		public override IDbObjectCollection GetObjectCollection(string objectType)
		{
			switch (objectType)
			{
				case "Table":
					return _tablesCollection;
				case "View":
					return _viewsCollection;
				case "MaterializedView":
					return _materializedViewsCollection;
				case "Procedure":
					return _proceduresCollection;
				case "Function":
					return _functionsCollection;
				case "TriggerFunction":
					return _triggerFunctionsCollection;
				case "Sequence":
					return _sequencesCollection;
				case "UserDataType":
					return _userDataTypesCollection;
				case "Domain":
					return _domainsCollection;
				default:
					return null;
			}
		}

		protected override void CreateSchemaObjects(SchemaObjectCreateParams createParams)
		{
			switch (createParams.GroupName)
			{
				case "Table":
					InternalCreateObjects<PgSqlTable>(createParams, Container, string.Empty, Owner, Name, ConnectionSupport, ServerInformation);
					break;
				case "View":
					InternalCreateObjects<PgSqlView>(createParams, Container, string.Empty, Owner, Name, ConnectionSupport, ServerInformation);
					break;
				case "MaterializedView":
					InternalCreateObjects<PgSqlMaterializedView>(createParams, Container, string.Empty, Owner, Name, ConnectionSupport, ServerInformation);
					break;
				case "Procedure":
					// Procedures and functions both map to PgSqlFunction and differ only in the
					// bool argument. Trigger functions share the true path with ordinary
					// functions.
					InternalCreateObjects<PgSqlFunction>(createParams, Container, string.Empty, Owner, Name, false, ConnectionSupport, ServerInformation);
					break;
				case "Function":
				case "TriggerFunction":
					InternalCreateObjects<PgSqlFunction>(createParams, Container, string.Empty, Owner, Name, true, ConnectionSupport, ServerInformation);
					break;
				case "Sequence":
					InternalCreateObjects<PgSqlSequence>(createParams, Container, string.Empty, Owner, Name, ConnectionSupport, ServerInformation);
					break;
				case "UserDataType":
					InternalCreateObjects<PgSqlUserDataType>(createParams, Container, string.Empty, Owner, Name, ConnectionSupport, ServerInformation);
					break;
				case "Domain":
					InternalCreateObjects<PgSqlDomain>(createParams, Container, string.Empty, Owner, Name, ConnectionSupport, ServerInformation);
					break;
			}
		}
		/// <summary>
		/// Adds children in a fixed order: the four always-present collections, then each optional
		/// one only if it exists. The command, force and schemaType arguments are not used here.
		/// </summary>
		public override void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{

			list.Add(_tablesCollection);
			list.Add(_viewsCollection);
			if (_materializedViewsCollection != null)
			{
				list.Add(_materializedViewsCollection);
			}
			list.Add(_proceduresCollection);
			list.Add(_functionsCollection);
			if (_triggerFunctionsCollection != null)
			{
				list.Add(_triggerFunctionsCollection);
			}
			
			if (_sequencesCollection != null)
			{
				list.Add(_sequencesCollection);
			}

			if (_userDataTypesCollection != null)
			{
				list.Add(_userDataTypesCollection);
			}

			if (_domainsCollection != null)
			{
				list.Add(_domainsCollection);
			}
		}
		public override void ClearChildren()
		{
			// The always-present collections are cleared directly; the optional ones use ?.
			// because they may be null.
			_tablesCollection.Clear();
			_viewsCollection.Clear();
			_materializedViewsCollection?.Clear();
			_proceduresCollection.Clear();
			_functionsCollection.Clear();
			_triggerFunctionsCollection?.Clear();
			_sequencesCollection?.Clear();
			_userDataTypesCollection?.Clear();
			_domainsCollection?.Clear();
		}

		#endregion

		#region Private Methods

		private void CreateTables(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			// The table query takes ObjectId as a string, while the other builders receive the
			// number itself.
			var query = MetadataSql.GetTablesQuery(ServerInformation, ObjectId.ToString(), null);
			ReadObjectsInfo(query, command,
				reader => CreateSchemaObjects(reader, "Table", list, force, asyncOperation),
				asyncOperation);
		}

		private void CreateViews(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			// relkind 'v' selects plain views. The pg_description join with objsubid = 0 picks the
			// comment on the view itself, not on its columns, and stays a LEFT JOIN so views
			// without a comment still appear.
			string queryTxt =
				MetadataSql.GetObjectsQuery(@"
SELECT
  c.oid AS id,
  c.relname AS view_name,
  n.nspname AS schema_name,
  pd.description
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relnamespace = {0} AND c.relkind = 'v'::char
ORDER BY view_name", ObjectId);
			ReadObjectsInfo(queryTxt, command,
				reader => CreateSchemaObjects(reader, "View", list, force, asyncOperation),
				asyncOperation);
		}

		private void CreateMaterializedViews(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			// Same shape as the view query, but relkind 'm' selects materialized views.
			string queryTxt =
				MetadataSql.GetObjectsQuery(@"
SELECT
  c.oid AS id,
  c.relname AS view_name,
  n.nspname AS schema_name,
  pd.description
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relnamespace = {0} AND c.relkind = 'm'::char
ORDER BY view_name", ObjectId);
			ReadObjectsInfo(queryTxt, command,
				reader => CreateSchemaObjects(reader, "MaterializedView", list, force, asyncOperation),
				asyncOperation);
		}

		private void CreateProcedures(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			var query = MetadataSql.GetRoutinesQuery(ServerInformation, ObjectId, "Procedure");
			ReadObjectsInfo(query, command,
				reader => CreateSchemaObjects(reader, "Procedure", list, force, asyncOperation),
				asyncOperation);
		}

		private void CreateFunctions(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			var query = MetadataSql.GetRoutinesQuery(ServerInformation, ObjectId, "Function");

			ReadObjectsInfo(query, command,
				reader => CreateSchemaObjects(reader, "Function", list, force, asyncOperation),
				asyncOperation);
		}

		private void CreateTriggerFunctions(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			var query = MetadataSql.GetRoutinesQuery(ServerInformation, ObjectId, "TriggerFunction");
			ReadObjectsInfo(query, command,
				reader => CreateSchemaObjects(reader, "TriggerFunction", list, force, asyncOperation),
				asyncOperation);
		}

		private void CreateSequences(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			// relkind 'S' selects sequences; the description join works the same way as for views.
			string queryTxt =
				MetadataSql.GetObjectsQuery(@"
SELECT
  c.oid,
  c.relname AS sequence_name,
  n.nspname AS schema_name,
  pd.description
FROM pg_class c
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE c.relnamespace = {0} AND c.relkind = 'S'
ORDER BY sequence_name", ObjectId);

			ReadObjectsInfo(queryTxt, command,
				reader => CreateSchemaObjects(reader, "Sequence", list, force, asyncOperation),
				asyncOperation);
		}

		private void CreateUserDataTypes(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			string queryTxt = null;
			// There are three query variants. A system schema on Redshift uses a query with a
			// fixed namespace and no {0}, so ObjectId has no effect there. A system schema
			// elsewhere keeps non-relation types that either have an array type or are not arrays
			// themselves. A user schema uses the query in the else branch.
			if (IsSystem)
			{
				queryTxt = (bool)ServerInformation.GetProperty("IsAmazonRedshift")
					? @"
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
ORDER BY type_name"
					: @"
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
			}
			else
			{
				// Takes composite, enum and range types. The WHERE keeps a composite only when it
				// has a standalone pg_class row (relkind 'c'), which excludes row types of tables.
				// is_table_type is true for composites.
				queryTxt =
					@"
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
			}
			// Substitutes ObjectId for every {0} in whichever variant was chosen above.
			queryTxt = MetadataSql.GetObjectsQuery(queryTxt, ObjectId);
			ReadObjectsInfo(queryTxt, command,
				reader => CreateSchemaObjects(reader, "UserDataType", list, force, asyncOperation),
				asyncOperation);
		}

		private void CreateDomains(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			// typtype 'd' selects domains, and format_type renders each domain's base type into
			// formattedtype.
			string queryTxt =
				MetadataSql.GetObjectsQuery(@"SELECT
  t.oid,
  t.typname AS type_name,
  n.nspname AS schema_name,
  format_type(t.typbasetype, NULL) AS formattedtype,
  pd.description
FROM (SELECT oid, typname, typrelid, typnamespace, typbasetype FROM pg_type WHERE typnamespace = {0} AND typtype = 'd') t
  LEFT JOIN pg_description pd ON pd.objsubid = 0 AND pd.objoid = t.oid
  LEFT JOIN pg_namespace n ON t.typnamespace = n.oid
ORDER BY type_name", ObjectId);
			// The group name passed here must match the "Domain" case in the CreateSchemaObjects
			// override for the rows to become PgSqlDomain objects.
			ReadObjectsInfo(queryTxt, command,
				reader => CreateSchemaObjects(reader, "Domain", list, force, asyncOperation),
				asyncOperation);
		}

		#endregion

		#endregion
	}
}
