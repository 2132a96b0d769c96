using System.Collections;
using Devart.DbForge.Data;

namespace Devart.DbForge.DbObjects
{
    /// <summary>
    /// Describes an object over its connection: finds the root it lives under (the provider says how) and reads the
    /// object's children.
    /// </summary>
    public abstract class DbObjectDescriber : IDbObjectDescriber
    {
        public bool ForceRefresh { get; set; }

        protected IDataConnectionSupport ConnectionSupport { get; private set; }

        protected IDbCommandExtension Command { get; private set; }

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
    }
}
