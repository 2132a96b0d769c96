namespace Devart.DbForge
{
    /// <summary>An object of a database (database, schema, table, column...) read from a connection.</summary>
    public interface IDbObject
    {
        string Name { get; set; }

        string FullName { get; }

        /// <summary>The kind of the object, for example "Table" or "Database".</summary>
        string ObjectType { get; }

        IDataConnectionSupport ConnectionSupport { get; }

        IServerInformation ServerInformation { get; }

        /// <summary>Reads the named parts of the object's description from the server.</summary>
        void PartialDescribe(bool force, params string[] data);
    }
}
