namespace Devart.DbForge.DataConnectionControllers
{
    /// <summary>A connection editor that can try its settings on the server.</summary>
    public interface IConnectionTester
    {
        /// <summary>Connects with the editor's settings; throws the server's error when that fails.</summary>
        void TestConnection(IDataConnectionSupport connection);

        ServerValidity ValidateServerVersion(IServerInformation serverInformation);
    }
}
