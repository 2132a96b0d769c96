namespace Devart.DbForge.Compare
{
    /// <summary>The outcome of comparing one pair of objects.</summary>
    public enum ComparisonStatus
    {
        NotCompared,
        Equal,
        Different,
        OnlyInSource,
        OnlyInTarget,
        NotComparable
    }
}
