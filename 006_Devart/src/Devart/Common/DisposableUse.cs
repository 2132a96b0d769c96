namespace Devart.Common
{
  public class DisposableUse : System.IDisposable
  {
  }
}
