namespace Devart.Common
{
  public abstract class DbMonitor : System.ComponentModel.Component
  {
  }
}
