using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>
    /// Describes an object over its connection: finds the root it lives under (the provider says how) and reads the
    /// object's children.
    /// </summary>
    public abstract class DbObjectDescriber : IDbObjectDescriber, IAsyncOperation
    {
        private readonly List<IDbObject> describedObjects = new List<IDbObject>();
        private volatile bool cancelRequested;

        public bool ForceRefresh { get; set; }

        protected IDataConnectionSupport ConnectionSupport { get; private set; }

        protected IDbCommandExtension Command { get; private set; }

        IDataConnectionSupport IDbObjectDescriber.ConnectionSupport
        {
            get { return ConnectionSupport; }
            set { ConnectionSupport = value; }
        }

        public string DatabaseName { get; set; }

        public string GroupName { get; set; }

        public object[] Criteria { get; set; }

        public bool CacheObjects { get; set; }

        public ITextCache TextCache { get; set; }

        public IList<IDbObject> DescribedObjects => describedObjects;

        public bool CancelRequested => cancelRequested;

        public event EventHandler<AsyncExceptionEventArgs> Failed;

        public event EventHandler<DbObjectErrorEventArgs> Error;

        protected abstract IDbObjectDescriberHost GetRootObject(string rootObjectTypeName, string rootObjectFullName);

        public IDbObject DescribeSingleObject(IDbObject dbObject)
        {
            ConnectionSupport = dbObject.ConnectionSupport;
            Command = null;
            if (dbObject is DbObject item && item.Database == null && dbObject.ObjectType != "Database")
                item.Database = GetRootObject("Database", dbObject.GetDatabaseName()) as IDatabase;
            if (dbObject is IContainerObject container)
            {
                if (ForceRefresh)
                    container.ClearChildren();
                container.CreateChildren(new ArrayList(), Command, ForceRefresh, SchemaType.DataSource, null);
            }
            return dbObject;
        }

        public void Cancel()
        {
            cancelRequested = true;
        }

        /// <summary>
        /// Reads the children of the database, keeps those of the group (and, with criteria, of those names) and
        /// describes each. An error goes to Error; when its handler asks to rethrow, Failed gets it and reading stops.
        /// </summary>
        public void Invoke()
        {
            cancelRequested = false;
            describedObjects.Clear();
            try
            {
                var database = GetRootObject("Database", DatabaseName) as IContainerObject;
                if (database == null)
                    return;
                var children = new ArrayList();
                database.CreateChildren(children, Command, ForceRefresh, SchemaType.DataSource, this);
                var names = Criteria?.Select(c => c is IDbObject o ? o.Name : Convert.ToString(c)).ToList();
                foreach (var dbObject in children.OfType<IDbObject>())
                {
                    if (cancelRequested)
                        return;
                    if (dbObject.ObjectType != GroupName || (names != null && !names.Contains(dbObject.Name)))
                        continue;
                    try
                    {
                        describedObjects.Add(DescribeSingleObject(dbObject));
                    }
                    catch (Exception e)
                    {
                        var args = new DbObjectErrorEventArgs(e);
                        Error?.Invoke(this, args);
                        if (args.Action == ErrorAction.ReThrow)
                            throw;
                    }
                }
            }
            catch (Exception e)
            {
                Failed?.Invoke(this, new AsyncExceptionEventArgs(this, e));
            }
        }
    }
}
