namespace Devart.DbForge.Repository
{
    /// <summary>Chooses the readers of a describe.</summary>
    public interface IServerReaderProvider
    {
        void FillReaders(IServerReaderContext context);

        void PrepareReaders(IDataConnectionSupport connection, IServerReaderContext context);

        IDbObjectModel GetServerModel(ILocation location);
    }
}
