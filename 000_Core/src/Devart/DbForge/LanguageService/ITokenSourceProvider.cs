namespace Devart.DbForge.LanguageService
{
    /// <summary>
    /// Splits SQL text of a dialect into tokens.
    /// </summary>
    public interface ITokenSourceProvider
    {
        /// <summary>
        /// The tokens of the text; with skipHidden, white space and comments are left out.
        /// </summary>
        ISqlTokenSource GetTokens(string text, bool skipHidden);
    }
}
