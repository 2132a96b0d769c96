namespace Devart.Common
{
  public class ConnectionLostEventArgs : System.EventArgs
  {
  }
}
