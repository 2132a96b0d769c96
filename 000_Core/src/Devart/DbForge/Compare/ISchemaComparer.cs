namespace Devart.DbForge.Compare
{
    /// <summary>Compares two definitions of an object (resolved from the comparison service's container).</summary>
    public interface ISchemaComparer
    {
        /// <summary>How the target differs from the source; null when they are the same.</summary>
        IDbDifference GetDifference(IDbObject source, IDbObject target, ISchemaComparisonOptions options, object context);
    }
}
