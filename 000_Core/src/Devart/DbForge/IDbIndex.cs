namespace Devart.DbForge
{
    /// <summary>An index of a table.</summary>
    public interface IDbIndex : IDbObject
    {
    }
}
