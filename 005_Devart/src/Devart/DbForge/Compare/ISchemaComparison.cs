namespace Devart.DbForge.Compare
{
    /// <summary>A comparison of the schema objects of two databases.</summary>
    public interface ISchemaComparison : IStorageComparison
    {
    }
}
