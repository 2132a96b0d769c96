namespace Devart.DbForge
{
    /// <summary>A foreign key of a table.</summary>
    public interface IDbForeignKey : IDbObject
    {
    }
}
