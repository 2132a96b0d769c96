namespace Devart.DbForge
{
    /// <summary>Properties of a comparison source or target; the connection and the database go by several names.</summary>
    public enum DestinationProperty
    {
        Connection,
        DataConnection = Connection,
        DatabaseName,
        Databasename = DatabaseName,
        SchemaName = DatabaseName
    }
}
