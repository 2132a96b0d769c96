namespace Devart.DbForge
{
    /// <summary>Keeps source texts read along with the objects (passed through, not read, by the parts).</summary>
    public interface ITextCache
    {
    }
}
