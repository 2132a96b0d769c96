/*
 * Connects the editor's generic connection layer to PostgreSQL by creating provider-specific
 * connections, commands, tables, adapters and scripts from the current connection string. It turns
 * dotted object names into cached database objects, looking up the parent database first and then
 * either building a schema object directly or finding a child such as a column inside its parent
 * table. The database list is filled lazily from a metadata query and is guarded by
 * StructureSyncRoot; setting a new connection string empties it. Data tables lock a pooled
 * connection before each row update and release it afterwards through two static handlers, and
 * info messages from every connection are forwarded to one public event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;
using ConnectionSettings;
using Devart.Common;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.DbForge.Utils;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.PostgreSql
{
	/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Examples/Example[@file="DataConnectionSupportPgSql/DataConnectionSupportPgSql.cs" region="DataConnectionSupportPgSqlOverride"]/*'/>
	public class PgSqlDataConnectionSupport : DataConnectionSupport
	{
		/// <summary>
		/// Stands in for the host in GetDefaultNameInternal when the connection string gives no
		/// data source.
		/// </summary>
		public const string LocalServerName = "(local)";

		/// <summary>
		/// List of allowed parameter prefixes for commands
		/// </summary>
		public static readonly string[] AllowedParameterPrefixes = new string[0];

		/// <summary>
		/// Filled on demand through the CreateDatabases callback, emptied by SetConnectionString,
		/// and read under StructureSyncRoot in FindDatabase.
		/// </summary>
		private DbObjectExtendedCollection _databases;

		public PgSqlDataConnectionSupport()
			: base(Constants.PgSqlProviderId)
		{
			_databases = new DbObjectExtendedCollection(this, GlossaryRes.Databases, CreateDatabases, null);
		}


		[Browsable(false)]
		internal DbObjectCollection Databases
		{
			get { return _databases; }
		}


		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Properties/ServerInformation/*'/>
		public override IServerInformation ServerInformation
		{
			get
			{
				// Built on first read and then reused for the life of this instance.
				if (base.ServerInformation == null)
				{
					base.ServerInformation = new PgSqlServerInformation(this);
				}

				return base.ServerInformation;
			}
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Properties/PromptForPassword/*'/>
		public override bool PromptForPassword
		{
			get
			{
				try
				{
					PgSqlConnectionStringBuilder builder = new PgSqlConnectionStringBuilder(ConnectionString);
					// With integrated security there is no password to ask for. A malformed string
					// makes the builder throw ArgumentException, and the base answer is used
					// instead.
					return base.PromptForPassword && !builder.IntegratedSecurity;
				}
				catch (ArgumentException)
				{
					return base.PromptForPassword;
				}
			}
		}

		protected override bool CanOverloadRoutines
		{
			get { return true; }
		}

		protected override string DefaultDatabase
		{
			get { return String.Empty; }
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/GetSecurityInfo/*'/>
		public override Dictionary<string, string> GetSecurityInfo()
		{
			PgSqlConnectionStringBuilder builder = new PgSqlConnectionStringBuilder(ConnectionString);
			Dictionary<string, string> securityInfo = new Dictionary<string, string>(1);
			// The dictionary always holds exactly one key; its value is the password only when the
			// connection string explicitly carries one, otherwise null.
			securityInfo["Password"] = builder.ShouldSerialize("Password") ? builder.Password : null;
			return securityInfo;
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/CreateDataSet/*'/>
		public override DataSet CreateDataSet()
		{
			PgSqlDataSet dataSet = new PgSqlDataSet();
			return dataSet;
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/CreateDataTable/*'/>
		public override IDbDataTable CreateDataTable()
		{
			var dataTable = new PgSqlDataTable();

			dataTable.CachedUpdates = false;
			dataTable.FetchAll = false;
			dataTable.ReturnProviderSpecificTypes = true;
			dataTable.ConflictOption = ConflictOption.OverwriteChanges;
			dataTable.CachedUpdateSchema = false;
			dataTable.Quoted = true;
			dataTable.RefreshMode = RefreshRowMode.OnlyNewValues;
			// Stores this instance on the table so the static RowUpdating and RowUpdated handlers
			// can find the connection source to lock from and unlock to.
			dataTable.GetInfo().DataConnectionSupport = this;

			// RowUpdating locks a connection before each row is written and RowUpdated releases
			// it, so the table holds no pooled connection between updates.
			dataTable.RowUpdated += SetConnectionToNull;
			dataTable.RowUpdating += RestoreConnectionIfNull;
			dataTable.FillError += ProcessTableFillError;

			return dataTable;
		}

		/// <summary>
		/// Raised from OnInfoMessage for every connection made by CreateIDbConnection or passed to
		/// OnConnectionAdded.
		/// </summary>
		public event PgSqlInfoMessageEventHandler InfoMessage;

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/CreateObjectByType/*'/>
		public override IDbObject CreateObjectByType(string fullName, bool cacheObject, bool describe,
			bool throwError,
			string parentType, params string[] types)
		{
			// Each requested type is tried in order and the first non-null object wins;
			// parentDatabase found for one type is reused by the next, and err keeps the last
			// error recorded.
			IDbObject res = null;
			Exception err = null;
			PgSqlDatabase parentDatabase = null;
			foreach (var type in types)
			{
				string[] props = null;
				try
				{
					// ValidateName rewrites fullName into its quoted form. A null result, meaning
					// fewer than two name parts, ends the search with no object.
					props = ValidateName(type, ref fullName, ref parentDatabase);
					if (props == null)
					{
						break;
					}
				}
				catch (DbException ex)
				{
					// Only DbException and MessageException are caught, and both end the loop; any
					// other exception from name parsing leaves this method.
					Tracer.WriteException(ex);
					res = null;
					err = ex;
					break;
				}
				catch (MessageException ex)
				{
					Tracer.WriteException(ex);
					res = null;
					err = ex;
					break;
				}

				if (type == "Database")
				{
					res = FindDatabase(fullName, null);
				}
				else if (string.IsNullOrEmpty(parentType) || parentType == "Schema")
				{
					// Top-level schema objects are built from the parts; when describe is set, a
					// failed partial describe is stored in err while the object is still returned.
					res = CreateDbObject(type, props, fullName, cacheObject, describe, ref err);
				}
				else
				{
					// Child objects such as columns are looked up inside a parent of type
					// parentType.
					res = CreateDbObject(type, props, parentType);
				}

				if (res != null)
				{
					break;
				}
			}

			// err is thrown even when res is non-null, for example when the describe step failed
			// on an object that was found.
			if (throwError && err != null)
			{
				throw err;
			}

			return res;
		}

		protected override string GetDatabaseFromConnectionString()
		{
			// Returns null for an empty connection string instead of parsing it.
			return string.IsNullOrEmpty(ConnectionString)
				? null
				: new PgSqlConnectionStringBuilder(ConnectionString).Database;
		}

		protected override string GetDatabaseNamesQuery()
		{
			return MetadataSql.GetDatabasesQuery(ServerInformation);
		}

		/// <summary>
		/// Example for type Table: "orders" becomes {Database, DefaultSchema, "orders"}, and
		/// "mydb.public.orders" becomes {"mydb", "public", "orders"} after mydb is found. In both
		/// cases fullName is rebuilt from the quoted parts joined by dots.
		/// </summary>
		private string[] ValidateName(string type, ref string fullName, ref PgSqlDatabase parentDatabase)
		{
			var converter = Container.Resolve<ISchemaObjectNameConverter>();
			var props = GetPropertiesByFullName(fullName, type, ref parentDatabase);

			if (type == "Database")
			{
				fullName = converter.Validate(props[0], ValidateOptions.QuoteIdentifier | ValidateOptions.ObjectName);
			}
			else
			{
				if (parentDatabase == null)
				{
					if (!string.IsNullOrEmpty(props[0]))
					{
						// Fills in the parent database from the first part when the name did not
						// already resolve it; the lookup can open the connection.
						parentDatabase = (PgSqlDatabase)FindDatabase(props[0], null);
					}
					else
					{
						throw new MessageException(DbErrorsRes.DbObject_NoDatabaseSelected);
					}
				}

				if (props.Length < 2)
				{
					return null;
				}

				// The rebuilt name uses at most three parts, so the last part of a four-part child
				// name is left out of fullName.
				fullName = string.Empty;

				if (props.Length >= 1 && props[0].Length > 0)
				{
					fullName = fullName + converter.Validate(props[0], ValidateOptions.QuoteIdentifier | ValidateOptions.ObjectName);
				}

				if (props.Length >= 2 && props[1].Length > 0)
				{
					fullName = fullName + "." + converter.Validate(props[1], ValidateOptions.QuoteIdentifier | ValidateOptions.ObjectName);
				}

				if (props.Length >= 3 && props[2].Length > 0)
				{
					fullName = fullName + "." + converter.Validate(props[2], ValidateOptions.QuoteIdentifier | ValidateOptions.ObjectName);
				}
			}

			return props;
		}

		/// <summary>
		/// The constructor arguments run Container, object name, database, schema; for a trigger
		/// the name is props[3] and props[2] is its table. Function and Procedure both create
		/// PgSqlFunction and differ only in the boolean flag.
		/// </summary>
		private IDbObject CreateDbObject(string type, string[] props, string fullName, bool cacheObject, bool describe,
			ref Exception err)
		{
			Type objType = null;
			object[] args = null;
			switch (type)
			{
				case "Function":
					objType = typeof(PgSqlFunction);
					args = new object[] { Container, props[2], props[0], props[1], true, this, ServerInformation };
					break;
				case "MaterializedView":
					objType = typeof(PgSqlMaterializedView);
					args = new object[] { Container, props[2], props[0], props[1], this, ServerInformation };
					break;
				case "Procedure":
					objType = typeof(PgSqlFunction);
					args = new object[] { Container, props[2], props[0], props[1], false, this, ServerInformation };
					break;
				case "Table":
					objType = typeof(PgSqlTable);
					args = new object[] { Container, props[2], props[0], props[1], this, ServerInformation };
					break;
				case "Trigger":
					objType = typeof(PgSqlTrigger);
					args = new object[] { Container, props[3], props[0], props[1], props[2], this, ServerInformation };
					break;
				case "View":
					if (ServerInformation.IsPropertySupported("View"))
					{
						objType = typeof(PgSqlView);
						args = new object[] { Container, props[2], props[0], props[1], this, ServerInformation };
					}
					break;
				default:
					return null;
			}

			// Cached objects come from DbObjectManager, keyed by full name and type, so repeated
			// calls return the shared instance; otherwise a new instance is created on every call.
			if (cacheObject)
			{
				var dbObject = DbObjectManager.GetObject(new SampleObject(fullName, objType), args);
				if (describe)
				{
					// Only the "Minimal" data is described. A failure goes into err instead of
					// being thrown.
					PartialDescribe(ref dbObject, ref err, "Minimal");
				}

				return dbObject;
			}

			return (IDbObject)Activator.CreateInstance(objType, args);
		}

		/// <summary>
		/// Needs four parts: database.schema.table.child. The first three are rebuilt into the
		/// parent name, the parent is resolved with caching and describe, and the last part is
		/// looked up in the parent's child collection.
		/// </summary>
		private IDbObject CreateDbObject(string type, string[] props, string parentType)
		{
			if (props.Length < 4)
			{
				return null;
			}

			var namedConverter = Container.Resolve<ISchemaObjectNameConverter>();
			var parentName = namedConverter.Build(SchemaObjectNameFormat.Object, props.Take(props.Length - 1));
			// A recursive call with parentType as the only type and no parent type, so it takes
			// the schema-object branch and does not throw.
			var parent = CreateObjectByType(parentName, true, true, false, null, parentType);
			if (parent == null)
			{
				return null;
			}

			DbObjectCollection collection;
			switch (type)
			{
				case "Column":
					// Assumes that any parent of a column or trigger implements IDbTable.
					collection = (DbObjectCollection)((IDbTable)parent).Columns;
					break;
				case "Trigger":
					collection = (DbObjectCollection)((IDbTable)parent).Triggers;
					break;
				default:
					return null;
			}

			// Loads the children on first use so that IndexOf can find the name.
			if (!collection.Filled)
			{
				collection.CreateChildren(null, null, false, SchemaType);
			}

			var objIndex = collection.IndexOf(props.Last());
			if (objIndex <= -1)
			{
				return null;
			}

			return collection[objIndex];
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/DescribeDatabaseObject/*'/>
		public override IDbObject DescribeDatabaseObject(string name, bool throwError, params string[] types)
		{
			try
			{
				// A missing object becomes an ArgumentException, which the catch-all below then
				// either rethrows or turns into null, depending on throwError.
				var dbObject = CreateObjectByType(name, true, true, throwError, null, types);
				if (dbObject == null)
				{
					throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
						DbErrorsRes.ObjectNotExists, name));
				}

				return dbObject;
			}
			catch
			{
				if (throwError)
				{
					throw;
				}

				return null;
			}
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/CreateCommand/*'/>
		public override IDbCommandExtension CreateCommand(string commandText)
		{
			var command = new PgSqlCommand(commandText);

			return TuneCommand(command);
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/CreateDataAdapter/*'/>
		public override IDbDataAdapterExtension CreateDataAdapter()
		{
			return new PgSqlDataAdapter();
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/CreateScript/*'/>
		public override IDbScript CreateScript(string scriptText)
		{
			// Created with no connection attached.
			return new PgSqlScript(scriptText, (PgSqlConnection)null);
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/CreateCommandBuilder/*'/>
		public override IDbCommandBuilder CreateCommandBuilder()
		{
			var builder = new PgSqlCommandBuilder();
			builder.Quoted = true;
			return builder;
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/Ping/*'/>
		public override void Ping()
		{
			// A cheap round trip; any failure from ExecuteNonQuery reaches the caller.
			ExecuteNonQuery("select 1::int2");
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/IsFatalError/*'/>
		public override bool IsFatalError(Exception e)
		{
			PgSqlException pgSqlException = e as PgSqlException;
			// SQLSTATE class 08 is the connection-exception class: "08006" counts as fatal,
			// "42P01" does not, and a non-PgSqlException never does.
			return pgSqlException != null && !string.IsNullOrEmpty(pgSqlException.ErrorCode) && pgSqlException.ErrorCode.StartsWith("08");
		}


		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/CreateIDbConnection/*'/>
		public override IDbConnectionExtension CreateIDbConnection()
		{
			PgSqlConnection connection = new PgSqlConnection();
			connection.ConnectionString = ConnectionString;
			connection.InfoMessage += OnInfoMessage;

			return connection;
		}

		protected override void OnConnectionAdded(IDbConnectionExtension connection)
		{
			((PgSqlConnection)connection).InfoMessage += OnInfoMessage;
			base.OnConnectionAdded(connection);
		}

		protected override void OnConnectionRemoved(IDbConnectionExtension connection)
		{
			((PgSqlConnection)connection).InfoMessage -= OnInfoMessage;
			base.OnConnectionRemoved(connection);
		}

		private void OnInfoMessage(object sender, PgSqlInfoMessageEventArgs e)
		{
			InfoMessage?.Invoke(sender, e);
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/GetProperty/*'/>
		public override object GetProperty(string propertyName)
		{
			switch (propertyName)
			{
				case "CanShowCurrentSchema":
					// True only when a current database name is set.
					bool isShowCurrentSchemaAllowed = (!string.IsNullOrEmpty(Database));
					return isShowCurrentSchemaAllowed;
				case "Databases":
					return _databases;
				case "Unicode":
					return true;
				default:
					return base.GetProperty(propertyName);
			}
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/GetProperty6/*'/>
		public override object GetProperty(string propertyName, params object[] args)
		{
			// Ignores both arguments and always returns null.
			return null;
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/FindDatabase/*'/>
		public override IDbObject FindDatabase(string databaseName, IDbCommandExtension command)
		{
			// Fast path: checks the loaded list directly, then its sub-collections, without going
			// to the server.
			lock (StructureSyncRoot)
			{
				int databaseIndex = _databases.IndexOf(databaseName);
				if (databaseIndex > -1)
				{
					return _databases[databaseIndex] as PgSqlDatabase;
				}
				else
				{
					var database = _databases.FindInSubCollection(databaseName) as PgSqlDatabase;
					if (database != null)
					{
						return database;
					}
				}
			}

			// Opened outside the lock, so the connection attempt does not block other structure
			// readers.
			Open();

			lock (StructureSyncRoot)
			{
				var databases = new ArrayList();
				try
				{
					if (!_databases.Filled)
					{
						// Fills a temporary list only on first use; if the collection is already
						// filled, the search below runs on the empty list and falls through to the
						// fallback.
						_databases.CreateChildren(databases, command, true, SchemaType);
					}

					var database = FindDatabase(databases, databaseName, command);
					if (database != null)
					{
						return database;
					}

					// Case-insensitive fallback: the connection's own database is returned from
					// the object cache even when the server list did not contain it.
					return string.Compare(Database, databaseName, true) == 0
						? DbObjectManager.GetObject(new SampleObject(databaseName, typeof(PgSqlDatabase)),
							Container, databaseName, this, ServerInformation)
						: null;
				}
				finally
				{
					// The temporary list is emptied on every exit path, including exceptions.
					databases.Clear();
				}
			}
		}

		protected override bool IsServerConnectionSupported(IServerInformation serverInformation)
		{
			// The serverInformation argument is ignored. An optional appSettings "serverVersion"
			// value is an exclusive upper bound on ServerVersionNumber; for example, a setting of
			// 100 with a server number of 100 makes support false. A non-numeric setting makes
			// int.Parse throw.
			bool serverConnectionSupported = ServerInformation.IsPropertySupported("SupportPgSqlServer");

			var serverVersion = ConfigurationSettings.AppSettings.Get("serverVersion");

			if (!string.IsNullOrEmpty(serverVersion))
			{
				serverConnectionSupported &= ServerInformation.ServerVersionNumber < int.Parse(serverVersion);
			}

			return serverConnectionSupported;
		}

		/// <summary>
		/// Scans breadth first: plain databases in this list are checked before any folder is
		/// expanded, then each folder is loaded and searched recursively in order. A null name
		/// matches the first database found.
		/// </summary>
		private PgSqlDatabase FindDatabase(IList databases, string databaseName, IDbCommandExtension command)
		{
			var databaseFolders = new List<IDbObjectCollection>();

			for (int i = 0; i < databases.Count; i++)
			{
				var folder = databases[i] as IDbObjectCollection;
				if (folder != null)
				{
					databaseFolders.Add(folder);
				}
				else
				{
					var database = databases[i] as PgSqlDatabase;
					if (database != null && (databaseName == null ||
											 string.Compare(database.Name, databaseName, true) == 0))
					{
						return database;
					}
				}
			}

			foreach (var databaseFolder in databaseFolders)
			{
				var newDatabases = new ArrayList();
				databaseFolder.CreateChildren(newDatabases, command, false, SchemaType);
				var database = FindDatabase(newDatabases, databaseName, command);
				if (database != null)
				{
					return database;
				}
			}

			return null;
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/Clone/*'/>
		public override object Clone()
		{
			// The copy gets its own empty database collection from the constructor; CopyTo carries
			// the settings over.
			PgSqlDataConnectionSupport cs = new PgSqlDataConnectionSupport();
			CopyTo(cs);
			return cs;
		}

		protected override void WriteConnectionOpenToAnalytics(Exception ex)
		{
			var serverInfo = ServerInformation;
			ServiceManager.Analytics?.Track("Connection.Open",
				new
				{
					Provider = (bool)serverInfo.GetProperty("IsAmazonRedshift") ? "PostgreSQL.Redshift" : "PostgreSQL",
					Version = serverInfo.ServerVersion
				});
		}

		protected override void SetConnectionString(string newConnectionString)
		{
			// Round-tripping through the builder normalizes the string. A malformed string throws
			// here, before the base value changes or the list is cleared.
			PgSqlConnectionStringBuilder builder = new PgSqlConnectionStringBuilder(newConnectionString);
			base.SetConnectionString(builder.ToString());

			// The cached databases belong to the previous server, so they are dropped.
			_databases.Clear();
		}

		protected override bool IsFatalError(DbConnectionErrorEventArgs e)
		{
			return IsFatalError(e.Exception);
		}

		/// <summary>
		/// Any child that is not a DbObject, including null, raises ArgumentNullException. An index
		/// past the end, or any index into an empty list, appends instead of inserting.
		/// </summary>
		protected override void DoInsertChild(int index, object child)
		{
			DbObject dbObject = child as DbObject;
			if (dbObject == null)
			{
				throw new ArgumentNullException("child");
			}

			if (_databases.Count == 0 || index > _databases.Count)
			{
				_databases.Add(dbObject);
			}
			else
			{
				_databases.Insert(index, dbObject);
			}
		}

		protected override void OnIDbConnectionUnlocking(IDbConnection connection, bool restoreDatabase)
		{
			// Rolls back any open transaction before the connection goes back to the pool. If the
			// rollback fails, the connection is removed and the base unlock is skipped.
			if (connection.State == ConnectionState.Open)
			{
				try
				{
					((PgSqlConnection)connection).Rollback();
				}
				catch
				{
					RemoveIDbConnection(connection);
					return;
				}
			}

			base.OnIDbConnectionUnlocking(connection, restoreDatabase);
		}

		protected override bool IsDatabaseRestoreNeeded(IDbConnection connection, bool restoreDatabase)
		{
			// Always asks for the database to be restored, whatever the arguments.
			return true;
		}


		protected override bool CanChangeDatabaseIfClosed
		{
			get { return true; }
		}


		protected override void ChangeDatabaseInternal(IDbConnection connection, string databaseName, bool changeConnectionString)
		{
			// When requested, the new database name is written into the stored connection string
			// before the base switches the connection.
			if (changeConnectionString)
			{
				PgSqlConnectionStringBuilder connectionStringBuilder = new PgSqlConnectionStringBuilder(ConnectionString);
				connectionStringBuilder.Database = databaseName;
				ConnectionString = connectionStringBuilder.ConnectionString;
			}

			base.ChangeDatabaseInternal(connection, databaseName, changeConnectionString);
		}

		/// <summary>
		/// Example: database "sales", no data source and port 5433 give "sales.(local):5433"; the
		/// default port 5432 is left out. The connection is only used to read parsed settings and
		/// is disposed without being opened.
		/// </summary>
		protected override string GetDefaultNameInternal()
		{
			using (PgSqlConnection conn = (PgSqlConnection)CreateIDbConnection())
			{
				StringBuilder result = new StringBuilder();
				if (!string.IsNullOrEmpty(conn.Database))
				{
					result.AppendFormat("{0}.", conn.Database);
				}

				result.Append(!string.IsNullOrEmpty(conn.DataSource) ? conn.DataSource : LocalServerName);

				if (conn.Port != 5432)
				{
					result.AppendFormat(":{0}", conn.Port);
				}

				return result.ToString();
			}
		}

		protected override IDbCommandExtension TuneCommand(IDbCommandExtension command)
		{
			var newCommand = base.TuneCommand(command);
			newCommand.ParameterPrefixes = AllowedParameterPrefixes;

			return newCommand;
		}

		private Lexer CreateLexer(string statement)
		{
			// Comments come back as tokens, so CanReexecute sees a leading comment as a
			// non-identifier token.
			return new Lexer(statement, PgSqlLexerTables.Keywords, PgSqlLexerTables.Delimiters,
				LexerBehavior.DefaultIdentifiers |
				LexerBehavior.AmpersandIdentifiers |
				LexerBehavior.CommentsAsTokens);
		}

		/// <summary>
		/// Adapts the collection's fill callback; force and schemaType are ignored and objects are
		/// always cached.
		/// </summary>
		private void CreateDatabases(IList list, IDbCommandExtension command, bool force, SchemaType schemaType,
			IAsyncOperation asyncOperation)
		{
			CreateDatabases(list, command, asyncOperation, true);
		}

		private void CreateDatabases(IList list, IDbCommandExtension command, IAsyncOperation asyncOperation,
			bool cacheObjects)
		{
			// When the caller supplies no connected command, this method opens, locks and
			// afterwards unlocks a pooled connection itself; a connection supplied by the caller
			// is left alone.
			bool isExternalConnection = (command?.Connection == null);

			if (isExternalConnection)
			{
				Open();
				if (command == null)
				{
					command = CreateCommand(string.Empty);
				}

				if (command.Connection == null)
				{
					command.Connection = (IDbConnection)LockIDbConnection(null);
				}
			}

			try
			{
				string sql = MetadataSql.GetDatabasesQuery(ServerInformation);
				using (var reader = QueryHelper.ExecuteReader(command, sql, ServerInformation))
				{
					// Cancellation is checked once after the query runs and again for each row in
					// PopulateDatabases.
					if (asyncOperation != null && asyncOperation.CancelRequested)
					{
						throw new OperationCanceledException();
					}

					if (reader != null)
					{
						PopulateDatabases(list, reader, asyncOperation, cacheObjects);
					}
				}
			}
			finally
			{
				if (isExternalConnection && command != null && command.Connection != null)
				{
					UnlockIDbConnection(command.Connection, true, false);
				}
			}
		}

		private void PopulateDatabases(IList list, IDataReader reader, IAsyncOperation asyncOperation, bool cacheObjects)
		{
			DbObjectManager dbObjectManager = (DbObjectManager)DbObjectManager;
			// One scratch object is reused to compute each row's FullName as the cache key,
			// instead of creating an object per row just for the lookup.
			PgSqlDatabase tempDatabase = new PgSqlDatabase(Container, string.Empty, this, ServerInformation);
			while (reader.Read())
			{
				if (asyncOperation != null && asyncOperation.CancelRequested)
				{
					throw new OperationCanceledException();
				}

				tempDatabase.Name = reader.GetString(0);
				PgSqlDatabase database = cacheObjects ? (PgSqlDatabase)dbObjectManager.GetObject(new SampleObject(tempDatabase.FullName, typeof(PgSqlDatabase)),
					Container, tempDatabase.Name, this, ServerInformation) : (PgSqlDatabase)Activator.CreateInstance(typeof(PgSqlDatabase), Container, tempDatabase.Name, this, ServerInformation);

				// Checked before InitializeFromReader: objects that were new to the cache are
				// marked Full and ones already cached are marked Minimal.
				var isNewObject = (database.ObjectState == DbObjectState.Unknown);
				database.InitializeFromReader(reader);

				if (cacheObjects)
				{
					if (isNewObject)
					{
						dbObjectManager.SetObjectCacheState(database, CacheItemState.Full);
					}
					else
					{
						dbObjectManager.SetObjectCacheState(database, CacheItemState.Minimal);
					}
				}

				// Children are cleared so that each database reloads its contents after the list
				// is refreshed.
				database.ClearChildren();
				list.Add(database);
			}
		}

		/// <summary>
		/// Success clears err, so an error recorded for an earlier type in CreateObjectByType no
		/// longer surfaces; a null object leaves err unchanged.
		/// </summary>
		private void PartialDescribe(ref IDbObject dbObject, ref Exception err, params string[] data)
		{
			if (dbObject == null)
				return;
			try
			{
				dbObject.PartialDescribe(false, data);
				err = null;
			}
			catch (Exception ex)
			{
				err = ex;
			}
		}

		/// <summary>
		/// Returns {db} for a Database; {db, schema, name} for schema objects, filling in the
		/// current database and default schema; two- or three-part names for other types; and four
		/// parts for the child types listed below. An empty name or any other shape throws
		/// NotExistedException.
		/// </summary>
		private string[] GetPropertiesByFullName(string fullName, string objectType, ref PgSqlDatabase parentDatabase)
		{
			if (string.IsNullOrEmpty(fullName))
			{
				throw new NotExistedException("Unknown");
			}

			var converter = Container.Resolve<ISchemaObjectNameConverter>();
			fullName = converter.Validate(fullName, true);
			string[] props = converter.Split(fullName);


			if (objectType == "Database")
			{
				return new[] { props[0] };
			}

			var isSchema = IsSchemaObject(objectType);
			if (isSchema)
			{
				// For schema objects a two-part name is read as schema.name, not database.name.
				if (props.Length == 2)
				{
					return new[] { Database, props[0], props[1] };
				}

				if (props.Length == 1)
				{
					return new[] { Database, (string)ServerInformation.GetProperty("DefaultSchema"), props[0] };
				}
			}

			// Reached with three or more parts, or with two parts for a non-schema type; the first
			// part must name an existing database.
			if (props.Length > 2 || (props.Length > 1 && !isSchema))
			{
				parentDatabase = (PgSqlDatabase)FindDatabase(props[0], null);

				if (parentDatabase == null)
				{
					throw new NotExistedException(fullName);
				}

				if ((props.Length == 2) || (props.Length == 3))
				{
					return props;
				}

				if (props.Length == 4)
				{
					// These types are the only ones for which a four-part name is accepted.
					if (objectType == "Column" ||
						objectType == "Index" ||
						objectType == "XmlIndex" ||
						objectType == "SpatialIndex" ||
						objectType == "UniqueKey" ||
						objectType == "Primary" ||
						objectType == "CheckConstraint" ||
						objectType == "DefaultConstraint" ||
						objectType == "ForeignKey" ||
						objectType == "Trigger" ||
						objectType == "Parameter" ||
						objectType == "Statistics")
					{
						return props;
					}
				}
			}

			throw new NotExistedException(fullName);
		}

		private bool IsSchemaObject(string objectType)
		{
			switch (objectType)
			{
				case "Function":
				case "MaterializedView":
				case "Procedure":
				case "Table":
				case "View":
				case "Sequence":
				case "UserDataType":
				case "UserTableType":
					return true;
				default:
					return false;
			}
		}


		/// <summary>
		/// Releases the connection locked in RestoreConnectionIfNull and detaches it, so the next
		/// row update locks a connection again.
		/// </summary>
		private static void SetConnectionToNull(object sender, PgSqlRowUpdatedEventArgs e)
		{
			IDbDataTable dataTable = (PgSqlDataTable)e.Row.Table;
			if (dataTable.SelectCommand.Connection != null)
			{
				dataTable.GetInfo().DataConnectionSupport?.UnlockIDbConnection(dataTable.SelectCommand.Connection, true, false);

				dataTable.SelectCommand.Connection = null;
			}
		}

		private static void RestoreConnectionIfNull(object sender, PgSqlRowUpdatingEventArgs e)
		{
			IDbDataTable dataTable = (IDbDataTable)e.Row.Table;
			var dcs = dataTable.GetInfo().DataConnectionSupport;

			dcs?.Open();

			// Locks a connection on the table's own database; with no connection source, or no
			// connection available, the check below throws MessageException.
			dataTable.SelectCommand.Connection = (IDbConnection)dcs?.LockIDbConnection(dataTable.GetInfo().Database);

			if (dataTable.SelectCommand.Connection == null)
			{
				throw new MessageException(DbErrorsRes.NoConnection);
			}
		}

		protected override bool CanReexecute(string statement)
		{
			// Returns false only when the first token is an identifier other than SELECT. After a
			// leading USE, tokens are skipped up to the next identifier or the end of the line.
			// Any other start, such as a comment or a parenthesis, returns true.
			Lexer lexer = CreateLexer(statement);
			if (lexer.GetNextToken().Type == TokenType.Identifier)
			{
				if (lexer.Current.ToString().ToUpperInvariant() == "USE")
				{
					while (lexer.Current.Type != TokenType.LineTerminator && lexer.GetNextToken().Type != TokenType.Identifier) ;
				}

				if (lexer.Current.Type == TokenType.Identifier &&
					lexer.Current.ToString().ToUpperInvariant() != "SELECT")
				{
					return false;
				}
			}

			return true;
		}

		public override void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType,
			IAsyncOperation asyncOperation)
		{
			// The Server level lists the databases; every other level is delegated to the current
			// database, or to DefaultDatabase (an empty name) when none is set.
			if (schemaType == SchemaType.Server)
			{
				_databases.CreateChildren(list, command, force, schemaType, asyncOperation);
				return;
			}

			var dbName = string.IsNullOrEmpty(Database) ? DefaultDatabase : Database;
			var db = FindDatabase(dbName, command) as PgSqlDatabase;
			if (db == null)
			{
				// When lookup fails, a new database object is created outside the cache so that
				// its children can still be listed.
				db = new PgSqlDatabase(Container, dbName, this, ServerInformation);

			}
			db.CreateChildren(list, command, force, schemaType, asyncOperation);
		}

		/// <include file='devartdocs.xml' path='docs/DataConnectionSupport/Methods/ClearChildren/*'/>
		public override void ClearChildren()
		{
			// Only the database collection's children are cleared; the collection itself stays in
			// place.
			_databases.ClearChildren();
		}
	}
}
