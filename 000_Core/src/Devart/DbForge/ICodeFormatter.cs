namespace Devart.DbForge
{
    /// <summary>
    /// Formats SQL text of a provider.
    /// </summary>
    public interface ICodeFormatter
    {
        string FormatText(string text);
    }
}
