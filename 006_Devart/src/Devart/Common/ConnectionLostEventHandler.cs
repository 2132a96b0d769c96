namespace Devart.Common
{
  public delegate void ConnectionLostEventHandler(object sender, ConnectionLostEventArgs e);
}
