namespace Devart.DbForge.DataConnectionControllers
{
    /// <summary>What a connection editor says of the version of the server it connected to.</summary>
    public enum ServerValidity
    {
        Valid,
        NotSupported
    }
}
