namespace CryptoTransforms
{
  internal enum SqlTokenKind
  {
    Undefined = 0,
    Eof,
    EndOfText,
    WhiteSpace,
    Comment,
    Identifier,
    Keyword,
    Number,
    String,
    Quoted,
    Symbol,
    AlphaNumeric,
    Text
  }
}
