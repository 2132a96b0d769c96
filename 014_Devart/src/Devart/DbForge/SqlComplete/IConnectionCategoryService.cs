namespace Devart.DbForge.SqlComplete
{
    /// <summary>
    /// Tells the connection categories of connections; the parsing context only carries it to the rules.
    /// </summary>
    public interface IConnectionCategoryService
    {
    }
}
