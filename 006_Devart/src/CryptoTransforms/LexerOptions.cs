namespace CryptoTransforms
{
  internal enum LexerOptions
  {
  }
}
