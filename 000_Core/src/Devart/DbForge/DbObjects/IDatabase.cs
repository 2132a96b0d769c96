namespace Devart.DbForge.DbObjects
{
    public interface IDatabase : IDbObject
    {
    }
}
