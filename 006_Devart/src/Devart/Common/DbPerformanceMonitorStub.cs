/*
 * Performance monitor with an empty category name and description, reachable only through the
 * shared static Instance because its constructor is private.
 */
namespace Devart.Common
{
  internal class DbPerformanceMonitorStub : DbPerformanceMonitor
  {
    private DbPerformanceMonitorStub()
    {
    }

    public override string CategoryName
    {
      get { return ""; }
    }

    public override string CategoryDescription
    {
      get { return ""; }
    }

    public static DbPerformanceMonitorStub Instance = new DbPerformanceMonitorStub();
  }
}
