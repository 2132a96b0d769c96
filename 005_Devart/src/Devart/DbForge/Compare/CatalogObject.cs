using Devart.DbForge.DbObjects;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// A schema object as the catalog lists it (type, schema-qualified name, oid) for a schema comparison side; the
    /// script generator describes it by its oid.
    /// </summary>
    internal sealed class CatalogObject : DbObject
    {
        private readonly string objectType;

        public CatalogObject(IDataConnectionSupport connectionSupport, string database, string objectType, string schema, string name, long objectId)
            : base(null, name, database, schema, connectionSupport, connectionSupport.ServerInformation)
        {
            this.objectType = objectType;
            ObjectId = objectId;
        }

        public override string ObjectType => objectType;

        public override string FullName => SchemaName + "." + Name;

        public override string GetDatabaseName() => Owner;
    }
}
