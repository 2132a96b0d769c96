namespace Devart.DbForge.DbObjects
{
    /// <summary>How an object stands against the server: not known, as read, added, changed, deleted.</summary>
    public enum DbObjectState
    {
        Unknown,
        Unchanged,
        Added,
        Modified,
        Deleted
    }
}
