using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// A provider's access to one connection: its connection string and server information, a pool of
    /// provider connections handed out by Lock/Unlock, commands, scripts, data tables, and the object tree.
    /// </summary>
    public interface IDataConnectionSupport : ICloneable, DbObjects.IDbObjectDescriberHost
    {
        Guid Provider { get; }

        string Name { get; }

        string ConnectionString { get; set; }

        string Database { get; }

        bool IsOpen { get; }

        bool PromptForPassword { get; }

        IServerInformation ServerInformation { get; }

        IIocContainer Container { get; }

        IDbObjectManager DbObjectManager { get; }

        IDataConnection DataConnection { get; set; }

        IHierarchy Hierarchy { get; set; }

        /// <summary>The provider's node factory for this connection (null when the provider registers none).</summary>
        DbObjectNodeFactory DbObjectNodeFactory { get; }

        object StructureSyncRoot { get; }

        event EventHandler Opened;

        event EventHandler Closing;

        /// <summary>The connection was opened or closed.</summary>
        event EventHandler StateChange;

        void Open();

        void OpenFromAsyncOperation(IAsyncOperation asyncOperation);

        void Close();

        void Ping();

        void ChangeDatabase(string databaseName);

        string GetDefaultName();

        Dictionary<string, string> GetSecurityInfo();

        IDbConnectionExtension CreateIDbConnection();

        /// <summary>Takes a connection of the pool (opened, on the database when one is named) for the caller's use.</summary>
        IDbConnectionExtension LockIDbConnection(string database = null);

        /// <summary>Gives a locked connection back to the pool; <paramref name="remove"/> closes it instead.</summary>
        void UnlockIDbConnection(IDbConnection connection, bool restoreDatabase, bool remove);

        void RemoveIDbConnection(IDbConnection connection);

        IDbCommandExtension CreateCommand(string commandText);

        IDbDataAdapterExtension CreateDataAdapter();

        IDbScript CreateScript(string scriptText);

        IDbCommandBuilder CreateCommandBuilder();

        DataSet CreateDataSet();

        IDbDataTable CreateDataTable();

        int ExecuteNonQuery(string commandText);

        bool IsFatalError(Exception e);

        object GetProperty(string propertyName);

        object GetProperty(string propertyName, params object[] args);

        IDbObject FindDatabase(string databaseName, IDbCommandExtension command);

        IDbObject CreateObjectByType(string fullName, bool cacheObject, bool describe, bool throwError, string parentType, params string[] types);

        IDbObject DescribeDatabaseObject(string name, bool throwError, params string[] types);

        void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation);

        void ClearChildren();
    }
}
