using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// The base of a provider's connection support. It keeps the connection string, a pool of provider connections
    /// (the first opened by <see cref="Open"/>, more made as callers lock them), the current database, the server
    /// information read when it opens, and the object cache.
    /// </summary>
    public abstract class DataConnectionSupport : IDataConnectionSupport
    {
        private readonly List<IDbConnectionExtension> freeConnections = new List<IDbConnectionExtension>();
        private readonly List<IDbConnection> lockedConnections = new List<IDbConnection>();
        private readonly object poolSyncRoot = new object();
        private string connectionString;
        private string database;
        private bool isOpen;

        protected DataConnectionSupport(Guid providerId)
        {
            Provider = providerId;
            Container = ServiceManager.GetContainer(providerId);
        }

        public Guid Provider { get; }

        public IIocContainer Container { get; }

        public IDbObjectManager DbObjectManager { get; } = new DbObjectManager();

        public object StructureSyncRoot { get; } = new object();

        public SchemaType SchemaType { get; set; } = SchemaType.DataSource;

        public IDataConnection DataConnection { get; set; }

        public IHierarchy Hierarchy { get; set; }

        private DbObjectNodeFactory nodeFactory;

        public DbObjectNodeFactory DbObjectNodeFactory
        {
            get
            {
                if (nodeFactory == null && Container.IsRegistered<DbObjectNodeFactory>())
                    nodeFactory = Container.Resolve<DbObjectNodeFactory>(this);
                return nodeFactory;
            }
        }

        public string Name => DataConnection != null ? DataConnection.Name : GetDefaultName();

        public string ConnectionString
        {
            get { return connectionString; }
            set { SetConnectionString(value); }
        }

        /// <summary>The current database: the one changed to, else the one of the connection string.</summary>
        public string Database => database ?? GetDatabaseFromConnectionString() ?? DefaultDatabase;

        public bool IsOpen => isOpen;

        public virtual IServerInformation ServerInformation { get; protected set; }

        /// <summary>True when the connection string names no password to connect with.</summary>
        public virtual bool PromptForPassword => GetSecurityInfo().TryGetValue("Password", out string password) && password == null;

        protected virtual bool CanOverloadRoutines => false;

        protected virtual string DefaultDatabase => null;

        protected virtual bool CanChangeDatabaseIfClosed => false;

        public event EventHandler Opened;

        public event EventHandler Closing;

        public event EventHandler StateChange;

        protected virtual void SetConnectionString(string newConnectionString)
        {
            connectionString = newConnectionString;
            database = null;
        }

        protected virtual string GetDatabaseFromConnectionString() => null;

        protected virtual string GetDatabaseNamesQuery() => null;

        /// <summary>
        /// Connects (the connection joins the pool), reads the server information, and warns when the server version is
        /// not one the provider supports; the connection stays open all the same.
        /// </summary>
        public virtual void Open()
        {
            if (isOpen)
                return;
            IDbConnectionExtension connection = CreateIDbConnection();
            try
            {
                connection.Open();
                ServerInformation.Refresh(connection);
            }
            catch (Exception e)
            {
                connection.Dispose();
                WriteConnectionOpenToAnalytics(e);
                throw;
            }
            lock (poolSyncRoot)
                freeConnections.Add(connection);
            isOpen = true;
            WriteConnectionOpenToAnalytics(null);
            if (!IsServerConnectionSupported(ServerInformation))
                ServiceManager.Messages.ShowWarning(null, string.Format(CultureInfo.CurrentCulture,
                    "The server version {0} is not supported. Some functions may not work as expected.", ServerInformation.ServerVersion));
            Opened?.Invoke(this, EventArgs.Empty);
            StateChange?.Invoke(this, EventArgs.Empty);
        }

        public void OpenFromAsyncOperation(IAsyncOperation asyncOperation)
        {
            if (asyncOperation != null && asyncOperation.CancelRequested)
                throw new OperationCanceledException();
            Open();
        }

        public virtual void Close()
        {
            if (!isOpen)
                return;
            Closing?.Invoke(this, EventArgs.Empty);
            List<IDbConnection> all;
            lock (poolSyncRoot)
            {
                all = new List<IDbConnection>(freeConnections);
                all.AddRange(lockedConnections);
                freeConnections.Clear();
                lockedConnections.Clear();
            }
            foreach (IDbConnection connection in all)
                CloseConnection(connection);
            isOpen = false;
            DbObjectManager.Clear();
            StateChange?.Invoke(this, EventArgs.Empty);
        }

        private void CloseConnection(IDbConnection connection)
        {
            if (connection is IDbConnectionExtension extension)
                OnConnectionRemoved(extension);
            try
            {
                connection.Close();
            }
            finally
            {
                connection.Dispose();
            }
        }

        protected virtual bool IsServerConnectionSupported(IServerInformation serverInformation) => true;

        protected virtual void WriteConnectionOpenToAnalytics(Exception ex)
        {
        }

        /// <summary>A connection of the pool, open and on the database given (else the current one), kept for the caller until unlocked.</summary>
        public IDbConnectionExtension LockIDbConnection(string database = null)
        {
            string target = string.IsNullOrEmpty(database) ? Database : database;
            IDbConnectionExtension connection = null;
            lock (poolSyncRoot)
            {
                foreach (IDbConnectionExtension free in freeConnections)
                    if (connection == null || string.Equals(free.Database, target, StringComparison.Ordinal))
                        connection = free;
                if (connection != null)
                    freeConnections.Remove(connection);
            }
            if (connection == null)
                connection = CreateIDbConnection();
            lock (poolSyncRoot)
                lockedConnections.Add(connection);
            if (connection.State != ConnectionState.Open)
                connection.Open();
            if (!string.IsNullOrEmpty(target) && !string.Equals(connection.Database, target, StringComparison.Ordinal))
                connection.ChangeDatabase(target);
            return connection;
        }

        public void UnlockIDbConnection(IDbConnection connection, bool restoreDatabase, bool remove)
        {
            if (connection == null)
                return;
            if (remove)
            {
                RemoveIDbConnection(connection);
                return;
            }
            OnIDbConnectionUnlocking(connection, restoreDatabase);
        }

        /// <summary>Gives the connection back to the pool, on the current database when asked.</summary>
        protected virtual void OnIDbConnectionUnlocking(IDbConnection connection, bool restoreDatabase)
        {
            lock (poolSyncRoot)
            {
                if (!lockedConnections.Remove(connection))
                    return;
            }
            try
            {
                if (restoreDatabase && connection.State == ConnectionState.Open && IsDatabaseRestoreNeeded(connection, restoreDatabase)
                    && !string.IsNullOrEmpty(Database) && !string.Equals(connection.Database, Database, StringComparison.Ordinal))
                    connection.ChangeDatabase(Database);
            }
            catch (Exception e)
            {
                if (IsFatalError(new DbConnectionErrorEventArgs(e)))
                {
                    CloseConnection(connection);
                    return;
                }
            }
            if (!isOpen || connection.State != ConnectionState.Open)
            {
                CloseConnection(connection);
                return;
            }
            lock (poolSyncRoot)
                freeConnections.Add((IDbConnectionExtension)connection);
        }

        protected virtual bool IsDatabaseRestoreNeeded(IDbConnection connection, bool restoreDatabase) => restoreDatabase;

        protected virtual bool IsFatalError(DbConnectionErrorEventArgs e) => IsFatalError(e.Exception);

        public void RemoveIDbConnection(IDbConnection connection)
        {
            lock (poolSyncRoot)
            {
                lockedConnections.Remove(connection);
                if (connection is IDbConnectionExtension extension)
                    freeConnections.Remove(extension);
            }
            CloseConnection(connection);
        }

        /// <summary>Adds a connection made elsewhere to the pool.</summary>
        public void AddIDbConnection(IDbConnectionExtension connection)
        {
            OnConnectionAdded(connection);
            lock (poolSyncRoot)
                freeConnections.Add(connection);
        }

        protected virtual void OnConnectionAdded(IDbConnectionExtension connection)
        {
        }

        protected virtual void OnConnectionRemoved(IDbConnectionExtension connection)
        {
        }

        public void ChangeDatabase(string databaseName)
        {
            if (!isOpen && !CanChangeDatabaseIfClosed)
                Open();
            ChangeDatabaseInternal(null, databaseName, true);
        }

        protected virtual void ChangeDatabaseInternal(IDbConnection connection, string databaseName, bool changeConnectionString)
        {
            if (connection != null && connection.State == ConnectionState.Open && !string.Equals(connection.Database, databaseName, StringComparison.Ordinal))
                connection.ChangeDatabase(databaseName);
            database = databaseName;
        }

        public string GetDefaultName() => GetDefaultNameInternal();

        protected abstract string GetDefaultNameInternal();

        /// <summary>True when the connection name is the one the connection string gives (so it follows the string's changes).</summary>
        public bool IsNameAutoGenerated(string name) => string.IsNullOrEmpty(name) || name == GetDefaultName();

        public int ExecuteNonQuery(string commandText)
        {
            Open();
            IDbConnectionExtension connection = LockIDbConnection(null);
            try
            {
                IDbCommandExtension command = CreateCommand(commandText);
                command.Connection = connection;
                return command.ExecuteNonQuery();
            }
            finally
            {
                UnlockIDbConnection(connection, false, false);
            }
        }

        protected virtual IDbCommandExtension TuneCommand(IDbCommandExtension command) => command;

        /// <summary>A row a data table could not read: traced; reading goes on unless the error leaves the connection unusable.</summary>
        protected void ProcessTableFillError(object sender, FillErrorEventArgs e)
        {
            Devart.Shell.Common.Tracer.WriteException(e.Errors);
            e.Continue = !IsFatalError(e.Errors);
        }

        /// <summary>True when the statement only reads, so it can run again (for example to refresh a result).</summary>
        protected virtual bool CanReexecute(string statement) => true;

        public bool IsReexecutable(string statement) => CanReexecute(statement);

        public void InsertChild(int index, object child) => DoInsertChild(index, child);

        protected virtual void DoInsertChild(int index, object child)
        {
        }

        public virtual Dictionary<string, string> GetSecurityInfo() => new Dictionary<string, string>();

        public virtual object GetProperty(string propertyName) => null;

        public virtual object GetProperty(string propertyName, params object[] args) => GetProperty(propertyName);

        public virtual bool IsFatalError(Exception e) => false;

        public abstract void Ping();

        public abstract IDbConnectionExtension CreateIDbConnection();

        public abstract IDbCommandExtension CreateCommand(string commandText);

        public abstract IDbDataAdapterExtension CreateDataAdapter();

        public abstract IDbScript CreateScript(string scriptText);

        public abstract IDbCommandBuilder CreateCommandBuilder();

        public abstract DataSet CreateDataSet();

        public abstract IDbDataTable CreateDataTable();

        public abstract IDbObject FindDatabase(string databaseName, IDbCommandExtension command);

        public abstract IDbObject CreateObjectByType(string fullName, bool cacheObject, bool describe, bool throwError, string parentType, params string[] types);

        public abstract IDbObject DescribeDatabaseObject(string name, bool throwError, params string[] types);

        public abstract void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation);

        public abstract void ClearChildren();

        public abstract object Clone();

        /// <summary>Copies the settings (not the open connections) to another connection support.</summary>
        protected void CopyTo(DataConnectionSupport target)
        {
            target.ConnectionString = ConnectionString;
            target.database = database;
            target.SchemaType = SchemaType;
            target.DataConnection = DataConnection;
            target.Hierarchy = Hierarchy;
        }
    }
}
