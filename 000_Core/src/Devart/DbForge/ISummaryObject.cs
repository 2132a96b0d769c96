namespace Devart.DbForge
{
    /// <summary>An object the Summary window can show.</summary>
    public interface ISummaryObject
    {
    }
}
