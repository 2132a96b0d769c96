namespace Devart.Common
{
  internal class DbConnectionClosed
  {
  }
}
