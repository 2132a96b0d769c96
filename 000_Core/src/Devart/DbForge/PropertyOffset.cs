namespace Devart.DbForge
{
    /// <summary>
    /// Where a property of an object stands in its source text.
    /// </summary>
    public class PropertyOffset
    {
    }
}
