namespace Devart.DbForge.DbObjects
{
    /// <summary>Where a describer starts: a connection (for databases) or a database object.</summary>
    public interface IDbObjectDescriberHost
    {
    }
}
