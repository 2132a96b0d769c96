namespace Devart.DbForge
{
    /// <summary>How much of a cached object is described: Minimal objects are described again on demand.</summary>
    public enum CacheItemState
    {
        Minimal,
        Full
    }
}
