namespace Devart.Common
{
  internal class Res
  {
  }
}
