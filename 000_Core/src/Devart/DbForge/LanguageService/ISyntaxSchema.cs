namespace Devart.DbForge.LanguageService
{
    /// <summary>
    /// The token vocabulary of a SQL dialect, resolved from the provider's container.
    /// </summary>
    public interface ISyntaxSchema
    {
        /// <summary>
        /// The token number of a keyword or symbol text (words match in any case); -1 when the text is no token.
        /// </summary>
        int GetTokenNumber(string text, int version);
    }
}
