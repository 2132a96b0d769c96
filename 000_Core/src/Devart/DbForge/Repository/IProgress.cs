namespace Devart.DbForge.Repository
{
    /// <summary>Progress of a load, reported by the mappers.</summary>
    public interface IProgress
    {
    }
}
