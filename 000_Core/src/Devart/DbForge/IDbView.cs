namespace Devart.DbForge
{
    /// <summary>A view (a table-like object with columns).</summary>
    public interface IDbView : IDbTable
    {
    }
}
