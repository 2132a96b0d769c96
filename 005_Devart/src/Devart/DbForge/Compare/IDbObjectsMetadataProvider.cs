namespace Devart.DbForge.Compare
{
    /// <summary>A set of database objects (picked in the explorer) as a comparison source or target.</summary>
    public interface IDbObjectsMetadataProvider : IMetadataProvider
    {
    }
}
