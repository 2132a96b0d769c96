/*
 * Models a PostgreSQL database in the object tree. It holds a schema collection filled through a
 * callback and, on servers that qualify, an event-trigger collection. It answers requests for
 * tables, views and materialized views by merging the matching collections of the loaded schemas.
 * GetObjectsQuery picks the catalog SQL for a group name, and CreateSchemaObjects turns the rows
 * read for that group into typed PgSql objects. CreateChildren loads the schemas, gathers the
 * system schemas into one leading folder and appends the event-trigger folder.
 */
using System;
using System.Xml;
using Devart.Shell;
using System.Data;
using System.Collections;
using System.ComponentModel;
using Devart.DbForge.Data;
using Devart.DbForge.DbObjects;
using Devart.DbForge.PostgreSql;

namespace Devart.DbForge.DbObjects.PostgreSql
{
    public class PgSqlDatabase : DbDatabase
    {
        #region Serialization

        #region Overrides

        /// <summary>
        /// XML tag for the object.
        /// </summary>
        protected override string ClosedTag
        {
            get { return "Database"; }
        }
        #endregion

        #endregion

        /// <summary>
        /// {0} is the view name and {1} the schema name, both filled by string.Format after quote
        /// escaping. relkind 'm' limits rows to materialized views, and the LEFT JOIN on objsubid 0
        /// fetches the object-level comment while still returning views that have no comment.
        /// </summary>
        private const string MatViewQuery =
            "\r\nSELECT\r\n" +
            "  c.oid AS id,\r\n" +
            "  c.relname AS view_name,\r\n" +
            "  n.nspname AS schema_name,\r\n" +
            "  pd.description\r\n" +
            "FROM pg_class c\r\n" +
            "  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace\r\n" +
            "  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0\r\n" +
            "WHERE c.relname = '{0}' AND n.nspname = '{1}' AND c.relkind = 'm'::char\r\n" +
            "ORDER BY view_name";

        /// <summary>
        /// Filled the same way as MatViewQuery. is_table is true when the function's return type is
        /// named record, and pronargs gives the argument count. The LEFT JOINs keep a function row
        /// even when its type, namespace or comment is missing.
        /// </summary>
        private const string FunctionQuery =
            "\r\nSELECT\r\n" +
            "  p.oid AS id,\r\n" +
            "  p.proname AS proc_name,\r\n" +
            "  s.nspname AS schema_name,\r\n" +
            "  t.typname = 'record' AS is_table,\r\n" +
            "  pd.description,\r\n" +
            "  p.pronargs,\r\n" +
            "  1\r\n" +
            "FROM pg_proc p\r\n" +
            "  LEFT JOIN pg_type t ON p.prorettype = t.oid\r\n" +
            "  LEFT JOIN pg_namespace s ON p.pronamespace = s.oid\r\n" +
            "  LEFT JOIN pg_description pd ON pd.objoid = p.oid AND pd.objsubid = 0\r\n" +
            "WHERE p.proname = '{0}' AND s.nspname = '{1}'";

        /// <summary>
        /// Returns every namespace, sorted case-insensitively through upper(nspname).
        /// </summary>
        private const string SchemaQuery =
            "\r\nSELECT\r\n" +
            "  oid,\r\n" +
            "  nspname\r\n" +
            "FROM\r\n" +
            "  pg_namespace\r\n" +
            "ORDER\r\n" +
            "  BY upper(nspname)";

        /// <summary>
        /// Null when the database was constructed with a null or empty name.
        /// </summary>
        private readonly DbObjectCollection     _schemaCollection;
        /// <summary>
        /// Created only for a non-empty name when the server is not Redshift and passes the version
        /// check; otherwise null, which callers below check for.
        /// </summary>
        private readonly DbObjectCollection     _eventTriggerCollection;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="name">The name.</param>
        public PgSqlDatabase(IIocContainer container, string name, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
		    : base(container, name, connectionSupport, serverInformation)
        {
            // Goes through the overridden setter, which recomputes IsSystem when the name differs
            // from what the base already holds.
            Name = name;

            if (!string.IsNullOrEmpty(name))
            {
                _schemaCollection = new DbObjectCollection(this, "Schemas", CreateSchemaObjects) { ItemType = "Schema" };

                // Both conditions must hold: the server must not report IsAmazonRedshift, and its
                // version number must be at least 9030000.
                if (!(bool)serverInformation.GetProperty("IsAmazonRedshift") && serverInformation.ServerVersionNumber >= 9030000)
                    _eventTriggerCollection = new DbObjectCollection(this, PgSqlSR.EventTriggers, CreateEventTriggers) { ItemType = "DdlTrigger" };
            }
        }
        #endregion

        #region Properties

        public string Encoding { get; set; }

        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                // Only a real change is applied. IsSystem becomes true for any casing of postgres
                // (for example "Postgres") and false for any other name.
                if (base.Name != value)
                {
                    base.Name = value;
                    IsSystem = string.Equals(value, "postgres", System.StringComparison.OrdinalIgnoreCase);
                }
            }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public DateTime CreateDate { get; set; }

        public override string ObjectType
        {
            get { return "Database"; }
        }

        [Browsable(false)]
        public override string Owner
        {
            get
            {
                return base.Owner;
            }

            set
            {
                base.Owner = value;
            }
        }
        #endregion

        #region Public Members
        public override IDbObjectCollection GetObjectCollection(string objectType)
        {
            // Schema and DdlTrigger return the stored collections, and DdlTrigger may be null. The
            // three relation types build a new merged collection on every call, and any other type
            // gets null.
            switch (objectType)
            {
                case "Schema":
                    return _schemaCollection;
                case "DdlTrigger":
                    return _eventTriggerCollection;
                case "Table":
                    return GetObjectsFromSchemas("Table");
                case "View":
                    return GetObjectsFromSchemas("View");
                case "MaterializedView":
                    return GetObjectsFromSchemas("MaterializedView");
                default:
                    return null;
            }
        }

        /// <summary>
        /// No path segment is produced for any schema type.
        /// </summary>
        public override string GetPath(SchemaType schemaType)
        {
            return string.Empty;
        }

        public override void InitializeFromReader(IDataReader reader)
        {
            base.InitializeFromReader(reader);

            // Reads by position, so the row must hold the name, the encoding and the collation in
            // columns 0, 1 and 2.
            Name                = reader.GetString(0);
            Encoding            = reader.GetString(1);

            CollationName       = reader.GetString(2);
        }

        /// <summary>
        /// Returns query used for fetching metadata from server.
        /// </summary>
        /// <param name="groupName">Type of the requested objects.</param>
        /// <param name="schemaType">The schema type.</param>
        /// <param name="criteria">Array that contains information about child object.</param>
        /// <returns>query used for fetching metadata from server</returns>
        protected override string GetObjectsQuery(string groupName, SchemaType schemaType, object[] criteria, string schemaCriteria, bool needFullDescribe)
        {
            // The four function-like groups share one query, Table and View defer to MetadataSql,
            // and any unlisted group falls through to null.
            switch (groupName)
            {
                case "Schema":
                    return GetSchemaQuery();
                case "Table":
                    return GetTableQuery(criteria, schemaCriteria);
                case "View":
                    return GetViewQuery(criteria, schemaCriteria);
                case "MaterializedView":
                    return GetMatViewQuery(criteria, schemaCriteria);
                case "Procedure":
                case "Function":
                case "TriggerFunction":
                case "TableValuedFunction":
                    return GetFunctionQuery(criteria, schemaCriteria);
            }

            return null;
        }

        private string GetMatViewQuery(object[] param, string schemaCriteria)
        {
            IDbObject obj;
            // criteria must hold exactly one IDbObject; a null array, two elements, or a
            // non-IDbObject element all make the query null.
            if (param == null || param.Length != 1 || (obj = param[0] as IDbObject) == null)
                return null;

            // Names are escaped before substitution, so a view named O'Brien is inserted as
            // O''Brien and stays inside the quoted literal.
            return string.Format(MatViewQuery, EscapeLiteral(obj.Name), EscapeLiteral(obj.SchemaName));
        }

        private string GetFunctionQuery(object[] param, string schemaCriteria)
        {
            IDbObject obj;
            if (param == null || param.Length != 1 || (obj = param[0] as IDbObject) == null)
                return null;

            return string.Format(FunctionQuery, EscapeLiteral(obj.Name), EscapeLiteral(obj.SchemaName));
        }

        private static string EscapeLiteral(string value)
        {
            // Doubles each single quote. A null value stays null, and string.Format then inserts
            // it as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        private string GetSchemaQuery()
        {
            return SchemaQuery;
        }

        private string GetTableQuery(object[] param, string schemaCriteria)
        {
            // Table and view SQL is built by MetadataSql from the server information, the schema
            // criteria and the child criteria.
            return MetadataSql.GetTablesQuery(ServerInformation, schemaCriteria, param);
        }

        private string GetViewQuery(object[] param, string schemaCriteria)
        {
            return MetadataSql.GetViewsQuery(ServerInformation, schemaCriteria, param);
        }

        /// <summary>
        /// Creates child objects in this object container.
        /// </summary>
        /// <param name="createParams">Parameters of the objects to create.</param>
        protected override void CreateSchemaObjects(SchemaObjectCreateParams createParams)
        {
            // Maps each group name to the PgSql class it creates. Function, TriggerFunction and
            // TableValuedFunction pass true to PgSqlFunction, while Procedure passes false. Group
            // names not listed here create nothing.
            switch (createParams.GroupName)
            {
                case "Schema":
                    InternalCreateObjects<PgSqlSchema>(createParams, Container, string.Empty,
                                                     Name, ConnectionSupport, ServerInformation);
                    break;
                case "DdlTrigger":
                    InternalCreateObjects<PgSqlTrigger>(createParams, Container, string.Empty,
                                                        Name, ConnectionSupport, ServerInformation);
                    break;
                case "Function":
                case "TriggerFunction":
                case "TableValuedFunction":
                    InternalCreateObjects<PgSqlFunction>(createParams, Container, string.Empty,
                                                        Name, string.Empty, true, ConnectionSupport, ServerInformation);
                    break;
                case "MaterializedView":
                    InternalCreateObjects<PgSqlMaterializedView>(createParams, Container, string.Empty,
                                                                 Name, string.Empty, ConnectionSupport, ServerInformation);
                    break;
                case "Procedure":
                    InternalCreateObjects<PgSqlFunction>(createParams, Container, string.Empty,
                                                         Name, string.Empty, false, ConnectionSupport, ServerInformation);
                    break;
                case "Table":
                    InternalCreateObjects<PgSqlTable>(createParams, Container, string.Empty,
                                                            Name, string.Empty, ConnectionSupport, ServerInformation);
                    break;
                case "View":
                    InternalCreateObjects<PgSqlView>(createParams, Container, string.Empty,
                                                            Name, string.Empty, ConnectionSupport, ServerInformation);
                    break;
            }
        }
        #endregion

        #region ICloneable Members
        public override IDbObject CloneTo(IDbObject destinationObject)
        {
            // The constructor rebuilds this clone's own collections from the same name and server
            // information, and CopyTo then copies the remaining state, including the owner.
            var result = new PgSqlDatabase(Container, Name, ConnectionSupport, ServerInformation);
            CopyTo(result, true);

            return result;
        }
        #endregion

        /// <summary>
        /// Registered as the schema collection's fill callback; it runs SchemaQuery and creates one
        /// Schema object per row into children.
        /// </summary>
        private void CreateSchemaObjects(IList children, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            string query = GetSchemaQuery();
            ReadObjectsInfo(query, command, r => CreateSchemaObjects(r, "Schema", children, force, asyncOperation, true, null), asyncOperation);
        }

        private void CreateEventTriggers(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            // Rows are ordered by trigger name, and each one becomes a DdlTrigger object in the
            // event-trigger collection.
            const string query = "SELECT oid, evtname, evtfoid, 'event', evtevent FROM pg_event_trigger ORDER BY evtname";

            ReadObjectsInfo(query, command, r => CreateSchemaObjects(r, "DdlTrigger", list, force, asyncOperation, true, null), asyncOperation);
        }

        private DbObjectCollection GetObjectsFromSchemas(string type)
        {
            // The result is an unnamed collection with no fill callback, used as a flat container.
            // Only schemas already in _schemaCollection contribute, and a schema that returns null
            // for the type is skipped.
            var children = new DbObjectCollection(this, null, null);

            foreach (PgSqlSchema schema in _schemaCollection)
            {
                var child = (DbObjectCollection)schema.GetObjectCollection(type);
                if (child != null)
                    children.AddRange(child);
            }

            return children;
        }

        #region IContainerObject Members
        public override void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            // The schemas are always loaded with force true and the default SchemaType, whatever
            // arguments the caller passes.
            _schemaCollection.CreateChildren(list, command, true, default(SchemaType), asyncOperation);

            var systemSchemaCollection = new DbObjectCollection(this, PgSqlDbObjectSR.SystemSchemas, null);
            // After RemoveAt, the next item shifts down to index i, so i-- makes the loop check
            // it. For example, if items 0 and 1 are both system schemas, removing item 0 moves
            // item 1 to index 0, and that index is visited again.
            for (int i = 0; i < list.Count; i++)
            {
                var schema = (IDbObject)list[i];
                if (PgSqlSchema.IsSystemSchema(schema.Name))
                {
                    list.RemoveAt(i--);
                    systemSchemaCollection.Add(schema);
                }
            }
            // The system-schema folder always goes first, even when no system schema was found.
            list.Insert(0, systemSchemaCollection);

            if (_eventTriggerCollection != null)
                list.Add(_eventTriggerCollection);
        }

        public override void ClearChildren()
        {
            _schemaCollection.Clear(true);
            // The event-trigger collection may be null on servers that do not qualify.
            _eventTriggerCollection?.Clear(true);
        }

        /// <summary>
        /// Inserting a child has no effect on this object.
        /// </summary>
        public override void InsertChild(int index, object child)
        {
        }
        #endregion

        private delegate IDbObject ReadObjectDelegate(XmlReader reader);
    }
}
