using System;
using System.Drawing;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell.Common;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    /// <summary>What a caret context offers: the result kinds, the kinds that may qualify them and the kinds their members come from.</summary>
    public interface ICodeContext
    {
        CodeContexts Kind { get; }

        BitSet Types { get; }

        BitSet OwnerTypes { get; }

        BitSet SourceTypes { get; }

        Predicate<KeywordItem> KeywordFilter { get; }

        object GetProperty(string name);

        bool DeclarationFilterPredicate(IDeclaration declaration, ISyntaxContext context, Point point);
    }
}
