namespace Devart.DbForge
{
    /// <summary>What the Summary window shows of an object.</summary>
    public enum SummaryTypes
    {
        SummaryView
    }
}
