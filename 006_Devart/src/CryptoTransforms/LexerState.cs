namespace CryptoTransforms
{
  internal class LexerState
  {
  }
}
