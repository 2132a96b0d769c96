namespace Devart.DbForge.Compare
{
    /// <summary>A pair of compared objects (either side may be missing).</summary>
    public interface IComparisonObject
    {
        string Name { get; }

        ComparisonStatus Status { get; }

        bool Included { get; set; }
    }
}
