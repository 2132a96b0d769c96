namespace Devart.DbForge
{
    /// <summary>Which column types of two comparison sides can be compared with each other; the providers register theirs (nothing reads it).</summary>
    public class TypesCompatibility
    {
    }
}
