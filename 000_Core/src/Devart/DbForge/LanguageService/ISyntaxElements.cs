namespace Devart.DbForge.LanguageService
{
    /// <summary>
    /// Token numbers of the syntax elements a dialect marks (block begin and end).
    /// </summary>
    public interface ISyntaxElements
    {
        int BeginToken { get; }

        int EndToken { get; }
    }
}
