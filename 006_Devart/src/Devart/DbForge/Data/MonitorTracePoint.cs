namespace Devart.DbForge.Data
{
  public enum MonitorTracePoint
  {
  }
}
