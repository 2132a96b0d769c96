namespace Devart.DbForge.Repository
{
    /// <summary>Values the mappers keep between loads (nothing in the parts reads members of it).</summary>
    public interface IPropertiesCache
    {
    }
}
