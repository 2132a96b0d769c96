using System;
using System.Collections.Generic;
using System.Text;

namespace Devart.Common
{
    /// <summary>
    /// Reads SQL text token by token: words (key words from the keyword table), quoted identifiers, strings (also
    /// PostgreSQL dollar-quoted strings), numbers, comments, line breaks and the symbols of the symbol table.
    /// Blanks other than line breaks are skipped.
    /// </summary>
    public class Lexer
    {
        private readonly string text;
        private readonly ICollection<string> keywords;
        private readonly string symbols;
        private readonly LexerBehavior behavior;
        private int pos;
        private int line;
        private int lineStart;

        public Lexer(string text, ICollection<string> keywords, string symbols, LexerBehavior behavior)
        {
            this.text = text ?? string.Empty;
            this.keywords = keywords;
            this.symbols = symbols ?? string.Empty;
            this.behavior = behavior;
        }

        public Token Current { get; private set; }

        /// <summary>True when the whole text has been read.</summary>
        public bool Eof { get; private set; }

        public Token GetNextToken()
        {
            while (true)
            {
                Current = ReadToken();
                if (Current.Type == TokenType.Comment && (behavior & LexerBehavior.CommentsAsTokens) == 0)
                    continue;
                return Current;
            }
        }

        private char Peek(int offset) => pos + offset < text.Length ? text[pos + offset] : '\0';

        private Token Make(TokenType type, int start, int startLine, int startColumn)
        {
            return new Token(type, text.Substring(start, pos - start), start, startLine, startColumn);
        }

        private void Advance()
        {
            if (text[pos] == '\n')
            {
                line++;
                lineStart = pos + 1;
            }
            pos++;
        }

        private Token ReadToken()
        {
            while (pos < text.Length && text[pos] != '\n' && char.IsWhiteSpace(text[pos]))
                pos++;
            int start = pos, startLine = line, startColumn = pos - lineStart;
            if (pos >= text.Length)
            {
                Eof = true;
                return new Token(TokenType.LineTerminator, string.Empty, pos, line, startColumn);
            }
            char c = text[pos];
            if (c == '\n')
            {
                Advance();
                return Make(TokenType.LineTerminator, start, startLine, startColumn);
            }
            if (c == '-' && Peek(1) == '-')
            {
                while (pos < text.Length && text[pos] != '\n')
                    pos++;
                return Make(TokenType.Comment, start, startLine, startColumn);
            }
            if (c == '/' && Peek(1) == '*')
            {
                // PostgreSQL block comments nest.
                int depth = 0;
                while (pos < text.Length)
                {
                    if (text[pos] == '/' && Peek(1) == '*')
                    {
                        depth++;
                        pos += 2;
                    }
                    else if (text[pos] == '*' && Peek(1) == '/')
                    {
                        depth--;
                        pos += 2;
                        if (depth == 0)
                            break;
                    }
                    else
                        Advance();
                }
                return Make(TokenType.Comment, start, startLine, startColumn);
            }
            if (c == '\'' || ((c == 'E' || c == 'e') && Peek(1) == '\''))
            {
                bool backslash = c != '\'' || (behavior & LexerBehavior.UseBackslash) != 0;
                if (c != '\'')
                    pos++;
                ReadQuoted('\'', backslash);
                return Make(TokenType.String, start, startLine, startColumn);
            }
            if (c == '"')
            {
                ReadQuoted('"', false);
                return Make(TokenType.QuotedIdentifier, start, startLine, startColumn);
            }
            if (c == '$' && TryReadDollarString())
                return Make(TokenType.String, start, startLine, startColumn);
            if (char.IsDigit(c) || (c == '.' && char.IsDigit(Peek(1))))
            {
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
                    pos++;
                if ((behavior & LexerBehavior.Scientific) != 0 && (Peek(0) == 'e' || Peek(0) == 'E')
                    && (char.IsDigit(Peek(1)) || ((Peek(1) == '+' || Peek(1) == '-') && char.IsDigit(Peek(2)))))
                {
                    pos += 2;
                    while (pos < text.Length && char.IsDigit(text[pos]))
                        pos++;
                }
                return Make(TokenType.Number, start, startLine, startColumn);
            }
            if (IsWordStart(c) || (c == '&' && (behavior & LexerBehavior.AmpersandIdentifiers) != 0 && IsWordStart(Peek(1))))
            {
                pos++;
                while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '$'))
                    pos++;
                Token word = Make(TokenType.Identifier, start, startLine, startColumn);
                if ((behavior & LexerBehavior.DefaultIdentifiers) == 0 && keywords != null && keywords.Contains(word.Text.ToUpperInvariant()))
                    return new Token(TokenType.Keyword, word.Text, start, startLine, startColumn);
                return word;
            }
            pos++;
            // A symbol of the table may be two characters long (::, <=, >=, <>, !=, ||).
            if (pos < text.Length && symbols.IndexOf(c) >= 0 && Array.IndexOf(TwoCharSymbols, text.Substring(start, 2)) >= 0)
                pos++;
            return Make(symbols.IndexOf(c) >= 0 ? TokenType.Symbol : TokenType.Unknown, start, startLine, startColumn);
        }

        private static readonly string[] TwoCharSymbols = { "::", "<=", ">=", "<>", "!=", "||" };

        private static bool IsWordStart(char c) => char.IsLetter(c) || c == '_';

        private void ReadQuoted(char quote, bool backslash)
        {
            pos++;
            while (pos < text.Length)
            {
                char c = text[pos];
                if (backslash && c == '\\' && pos + 1 < text.Length)
                {
                    pos++;
                    Advance();
                    continue;
                }
                if (c == quote)
                {
                    pos++;
                    if (Peek(0) == quote)
                    {
                        pos++;
                        continue;
                    }
                    return;
                }
                Advance();
            }
        }

        private bool TryReadDollarString()
        {
            int end = pos + 1;
            while (end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
                end++;
            if (end >= text.Length || text[end] != '$' || (end > pos + 1 && char.IsDigit(text[pos + 1])))
                return false;
            string tag = text.Substring(pos, end - pos + 1);
            int close = text.IndexOf(tag, end + 1, StringComparison.Ordinal);
            int stop = close < 0 ? text.Length : close + tag.Length;
            while (pos < stop)
                Advance();
            return true;
        }
    }
}
