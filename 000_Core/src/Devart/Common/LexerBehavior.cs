using System;

namespace Devart.Common
{
    /// <summary>Switches of the <see cref="Lexer"/>.</summary>
    [Flags]
    public enum LexerBehavior
    {
        None = 0,
        /// <summary>A backslash escapes the next character inside a string.</summary>
        UseBackslash = 1,
        /// <summary>Key words are reported as identifiers.</summary>
        DefaultIdentifiers = 2,
        /// <summary>A word may start with an ampersand (a substitution variable).</summary>
        AmpersandIdentifiers = 4,
        /// <summary>Comments are returned as tokens instead of being skipped.</summary>
        CommentsAsTokens = 8,
        /// <summary>Numbers may carry an exponent (1.5e10).</summary>
        Scientific = 16,
        /// <summary>Tokens carry their line and column.</summary>
        Indexes = 32
    }
}
