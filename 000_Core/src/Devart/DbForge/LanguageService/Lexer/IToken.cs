namespace Devart.DbForge.LanguageService.Lexer
{
    /// <summary>
    /// A token: its type number and its text as written.
    /// </summary>
    public interface IToken
    {
        int Type { get; }

        string Text { get; }
    }
}
