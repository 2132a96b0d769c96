namespace Devart.DbForge
{
    /// <summary>Image ids of the database tools (looked up through the host's image service).</summary>
    public static class DatabaseImageIndexes
    {
        public const int DatabaseSynchronization = 1830;
    }
}
