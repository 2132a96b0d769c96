using System.Collections;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>An object with child folders in the Database Explorer.</summary>
    public class ContainerObject : DbObject, IContainerObject
    {
        public ContainerObject(IIocContainer container, string name, string owner, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, owner, connectionSupport, serverInformation)
        {
        }

        public ContainerObject(IIocContainer container, string name, string owner, string schema, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, owner, schema, connectionSupport, serverInformation)
        {
        }

        public ContainerObject(IIocContainer container, string name, DbObject ownerObject)
            : base(container, name, ownerObject)
        {
        }

        public virtual void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
        }

        public virtual void ClearChildren()
        {
        }

        public virtual void InsertChild(int index, object child)
        {
        }

        /// <summary>The folder of the objects of a type ("Table", "Schema"...), or null.</summary>
        public virtual IDbObjectCollection GetObjectCollection(string objectType) => null;

        /// <summary>The objects of a type, read when the folder was not read yet.</summary>
        public IList GetObjects(string objectType, IDbCommandExtension command, IAsyncOperation asyncOperation)
        {
            IDbObjectCollection collection = GetObjectCollection(objectType);
            if (collection == null)
                return new ArrayList();
            collection.CreateChildren(null, command, false, SchemaType.DataSource, asyncOperation);
            return collection;
        }

        /// <summary>The query that reads the objects of a group, or null.</summary>
        protected virtual string GetObjectsQuery(string groupName, SchemaType schemaType, object[] criteria, string schemaCriteria, bool needFullDescribe) => null;
    }
}
