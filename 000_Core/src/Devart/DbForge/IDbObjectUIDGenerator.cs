namespace Devart.DbForge
{
    /// <summary>Makes the identity text of a model (unique per model among its siblings' kinds and names).</summary>
    public interface IDbObjectUIDGenerator
    {
        string Generate(IDbObjectModel model);
    }
}
