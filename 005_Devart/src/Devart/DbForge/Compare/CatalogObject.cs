namespace Devart.DbForge.Compare
{
    /// <summary>
    /// A schema object as the catalog lists it (type, schema-qualified name, oid) for a schema comparison side; the
    /// script generator describes it by its oid.
    /// </summary>
    internal sealed class CatalogObject : IDbObject
    {
        public CatalogObject(IDataConnectionSupport connectionSupport, string database, string objectType, string schema, string name, long objectId)
        {
            ConnectionSupport = connectionSupport;
            Owner = database;
            ObjectType = objectType;
            SchemaName = schema;
            Name = name;
            ObjectId = objectId;
        }

        public string Name { get; set; }

        public string SchemaName { get; }

        public string FullName => SchemaName + "." + Name;

        public string ObjectType { get; }

        public IDataConnectionSupport ConnectionSupport { get; }

        public IServerInformation ServerInformation => ConnectionSupport.ServerInformation;

        public long ObjectId { get; }

        public string Owner { get; }

        public IDbObjectModel Model => null;

        public IDbObject OwnerObject => null;

        public string GetDatabaseName() => Owner;

        public void PartialDescribe(bool force, params string[] data)
        {
        }
    }
}
