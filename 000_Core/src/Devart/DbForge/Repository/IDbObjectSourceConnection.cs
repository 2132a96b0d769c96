namespace Devart.DbForge.Repository
{
    /// <summary>Where a repository reads its models from.</summary>
    public interface IDbObjectSourceConnection
    {
    }
}
