namespace Devart.Common
{
    /// <summary>The kind of a <see cref="Token"/>.</summary>
    public enum TokenType
    {
        Unknown,
        Identifier,
        Keyword,
        QuotedIdentifier,
        String,
        Number,
        Symbol,
        Comment,
        /// <summary>A line break; the end of the text also ends its last line.</summary>
        LineTerminator
    }
}
