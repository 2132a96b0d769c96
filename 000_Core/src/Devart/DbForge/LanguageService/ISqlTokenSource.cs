using System.Collections.Generic;
using Devart.DbForge.LanguageService.Lexer;

namespace Devart.DbForge.LanguageService
{
    /// <summary>
    /// The tokens of a text, read one by one (NextToken, CurrentToken) or enumerated.
    /// </summary>
    public interface ISqlTokenSource : IEnumerable<IToken>
    {
        /// <summary>
        /// Moves to the next token; false when there is none.
        /// </summary>
        bool NextToken();

        IToken CurrentToken { get; }

        ITextSource TextSource { get; }
    }
}
