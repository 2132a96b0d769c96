using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Model
{
    public class CompletionItem : ICompletionItem
    {
        public CompletionItem(IDeclaration declaration, string insertText)
        {
            Declaration = declaration;
            DisplayText = declaration.Name;
            InsertText = insertText;
        }

        public string DisplayText { get; }

        public string InsertText { get; }

        public IDeclaration Declaration { get; }

        public KeywordItem Keyword => null;

        public override string ToString() => DisplayText;
    }
}
