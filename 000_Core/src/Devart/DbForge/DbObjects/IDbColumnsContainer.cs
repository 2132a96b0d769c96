namespace Devart.DbForge.DbObjects
{
    /// <summary>An object that lists columns (an index, a key).</summary>
    public interface IDbColumnsContainer
    {
        IDbColumnCollection Columns { get; }
    }
}
