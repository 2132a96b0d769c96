using System.Collections.Generic;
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

        /// <summary>The ids of the objects on the same side that this one needs (from pg_depend).</summary>
        public HashSet<long> DependsOn { get; } = new HashSet<long>();

        public override string ObjectType => objectType;

        public override string FullName => SchemaName + "." + Name;

        public override string GetDatabaseName() => Owner;
    }
}
