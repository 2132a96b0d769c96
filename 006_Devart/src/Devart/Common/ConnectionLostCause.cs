namespace Devart.Common
{
  public enum ConnectionLostCause
  {
  }
}
