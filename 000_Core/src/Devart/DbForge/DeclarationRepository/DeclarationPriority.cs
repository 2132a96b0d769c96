namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>Rank of a declaration among suggestions of the same kind (higher first).</summary>
    public enum DeclarationPriority
    {
        Low = 0,
        Normal = 1,
        High = 2,
        VeryHigh = 3
    }
}
