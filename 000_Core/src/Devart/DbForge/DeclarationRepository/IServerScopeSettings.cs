namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>A scope read from a server through a connection.</summary>
    public interface IServerScopeSettings : IScopeSettings
    {
        IDataConnectionSupport ConnectionSupport { get; }

        bool UseConnectionPool { get; }
    }
}
