using System;

namespace Devart.DbForge
{
    /// <summary>How <see cref="ISchemaObjectNameConverter"/> writes or compares a name.</summary>
    [Flags]
    public enum ValidateOptions
    {
        None = 0,
        // (ValidateOptions)40, as 009 and 016 write it, is QuoteIdentifier | ObjectName
        /// <summary>Always quote the identifier.</summary>
        QuoteIdentifier = 8,
        /// <summary>The text is the name of an object (not an expression).</summary>
        ObjectName = 32,
        IgnoreCase = 4,
        /// <summary>Quote the identifier when it needs quotes.</summary>
        AddQuotes = 1,
        /// <summary>Always quote the identifier with double quotes.</summary>
        DoubleQuote = 16,
        QuoteIfNeeded = 2,
        UppercaseKeywords = 64,
        IgnoreQuotes = 128,
        DoubleQuoted = 256,
        ExtensionsIgnoreFunc = 512,
        IgnoreReservedWords = 1024,
        IgnoreSquareBrackets = 2048,
        QuotedIdentifier = 4096,
        TrimBrackets = 8192,
        UseLiteralStyleOnly = 16384
    }
}
