namespace Devart.DbForge.SqlComplete.Core.Features.Highlight
{
    /// <summary>Where a pattern is matched from the caret.</summary>
    public enum ItemLocation
    {
        Preceding,
        Following
    }
}
