namespace Devart.DbForge
{
    /// <summary>The hosted control of the Summary tool window.</summary>
    public interface ISummaryWindowControl
    {
        void ShowSummaryObject(ISummaryObject summaryObject, SummaryTypes summaryType);
    }
}
