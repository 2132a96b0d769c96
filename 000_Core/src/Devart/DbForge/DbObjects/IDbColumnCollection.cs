namespace Devart.DbForge.DbObjects
{
    /// <summary>The columns folder of a table or view.</summary>
    public interface IDbColumnCollection : IDbObjectCollection
    {
        new DbColumn this[int index] { get; }

        /// <summary>The column of that name, or null.</summary>
        DbColumn this[string name] { get; }
    }
}
