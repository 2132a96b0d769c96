namespace Devart.DbForge
{
    /// <summary>The level a connection's children are listed at: the server (databases) or the current data source (schemas).</summary>
    public enum SchemaType
    {
        DataSource,
        Server
    }
}
