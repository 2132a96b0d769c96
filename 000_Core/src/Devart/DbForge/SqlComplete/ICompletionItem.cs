using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete
{
    /// <summary>A line of the suggestion list: what it shows and what it inserts.</summary>
    public interface ICompletionItem
    {
        string DisplayText { get; }

        string InsertText { get; }

        IDeclaration Declaration { get; }

        KeywordItem Keyword { get; }
    }
}
