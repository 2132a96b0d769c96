namespace CryptoTransforms
{
  [System.Flags]
  internal enum LexerOptions
  {
    None = 0,
    SkipWhiteSpace = 0x1,
    SkipComments = 0x2,
    NoValues = 0x4,
    Uppercased = 0x8,
    Lowercased = 0x10,
    TrimMask = Uppercased | Lowercased,
    KeepStringQuotes = 0x20,
    KeepIdentifierQuotes = 0x40,
    Quotes = KeepStringQuotes | KeepIdentifierQuotes,
    DubleQuotesLexString = 0x80,
    DubleQuotesLexId = 0x100,
    EscapedQuotes = 0x200,
    SlashEscaping = 0x400,
    IgnoreStringValues = 0x800,
    QMarkIdContent = 0x1000,
    NumberSequenceOfCharacters = 0x2000,
    NegativeNumberSupport = 0x4000
  }
}
