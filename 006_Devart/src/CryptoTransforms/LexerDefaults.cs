namespace CryptoTransforms
{
  internal class LexerDefaults
  {
  }
}
