namespace Devart.DbForge.LanguageService
{
    /// <summary>
    /// The text a token source reads.
    /// </summary>
    public interface ITextSource
    {
        int TextLength { get; }
    }
}
