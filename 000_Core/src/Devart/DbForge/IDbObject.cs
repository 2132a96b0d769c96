namespace Devart.DbForge
{
    /// <summary>An object of a database (database, schema, table, column...) read from a connection.</summary>
    public interface IDbObject : DbObjects.IDbObjectDescriberHost
    {
        string Name { get; set; }

        string FullName { get; }

        /// <summary>The kind of the object, for example "Table" or "Database".</summary>
        string ObjectType { get; }

        string SchemaName { get; }

        IDataConnectionSupport ConnectionSupport { get; }

        IServerInformation ServerInformation { get; }

        /// <summary>Reads the named parts of the object's description from the server.</summary>
        /// <summary>The object's id on the server (the oid).</summary>
        long ObjectId { get; }

        /// <summary>The owner name: the database for schema objects, the table for triggers.</summary>
        string Owner { get; }

        /// <summary>The object model this object was made from or describes to.</summary>
        IDbObjectModel Model { get; }

        /// <summary>The object this one belongs to (the table of a column), or null.</summary>
        IDbObject OwnerObject { get; }

        DbObjects.DbObjectState ObjectState { get; }

        void CheckObjectValid();

        void Rename(string newName);

        IDbObject CloneTo(IDbObject destinationObject);

        string GetDatabaseName();

        void PartialDescribe(bool force, params string[] data);

        /// <summary>Reads the named groups of the description (all of the object's groups when none are named).</summary>
        void Describe(bool force, params string[] groups);

        /// <summary>A key of the object unique within its connection: its type and explorer path.</summary>
        string GetObjectId();

        /// <summary>The statement that creates the object.</summary>
        string GetDdlText();
    }
}
