namespace CryptoTransforms
{
  internal enum LogLevel
  {
    None = 0,
    Comment,
    Warning,
    Error
  }
}
