namespace Devart.DbForge.Repository
{
    /// <summary>A mapper that reads a live server through the readers of its provider.</summary>
    public interface IServerObjectMapper : IObjectMapper
    {
        IServerReaderProvider ReaderProvider { get; set; }
    }
}
