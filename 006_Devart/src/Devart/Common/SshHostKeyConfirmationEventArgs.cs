namespace Devart.Common
{
  public class SshHostKeyConfirmationEventArgs : System.EventArgs
  {
  }
}
