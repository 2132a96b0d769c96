namespace Devart.DbForge.Repository.Describe
{
    /// <summary>Runs describe work on a server connection; providers register their kind of it.</summary>
    public class ServerExecutor
    {
        public ServerExecutor(IDataConnectionSupport connectionSupport, IErrorHandler errorHandler)
        {
            ConnectionSupport = connectionSupport;
            ErrorHandler = errorHandler;
        }

        public IDataConnectionSupport ConnectionSupport { get; }

        public IErrorHandler ErrorHandler { get; }
    }
}
