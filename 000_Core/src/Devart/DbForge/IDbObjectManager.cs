namespace Devart.DbForge
{
    /// <summary>The object cache of a connection (see <see cref="DbObjectManager"/>).</summary>
    public interface IDbObjectManager
    {
        IDbObject GetObject(SampleObject sample, params object[] args);

        void SetObjectCacheState(IDbObject dbObject, CacheItemState state);

        void RenameObject(IDbObject dbObject, string oldFullName);

        /// <summary>Marks a changed object (and, when asked, its children) to be described again on next use.</summary>
        void ModifyObject(IDbObject dbObject, bool withChildren = false);

        /// <summary>Forgets every object (the connection closed).</summary>
        void Clear();
    }
}
