namespace Devart.DbForge.Compare
{
    /// <summary>A live database as a comparison source or target.</summary>
    public interface IDatabaseMetadataProvider : IMetadataProvider
    {
        IDataConnectionSupport ConnectionSupport { get; }

        string SchemaName { get; }
    }
}
