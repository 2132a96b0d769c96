namespace CryptoTransforms
{
  internal class LexerConfig
  {
  }
}
