using System;
using System.Diagnostics;
using System.Globalization;

namespace Devart.Common
{
  /// <summary>
  ///  Base class all performance counters
  /// </summary>
  internal class DbPerformanceCounter
  {
    private static string InstanceName;
    private const int InstanceNameMaxLength = 127;

    private string categoryName;
    private string counterName;
    private string counterDescription;
    private PerformanceCounter counter;
    private PerformanceCounterType counterType;

    /// <param name="categoryName">Counter category</param>
    /// <param name="counterName">Counter name</param>
    /// <param name="counterDescription">Counter description</param>
    /// <param name="counterType">Counter type</param>
    public DbPerformanceCounter(string categoryName, string counterName, string counterDescription, PerformanceCounterType counterType)
    {
      this.categoryName = categoryName;
      this.counterName = counterName;
      this.counterDescription = counterDescription;
      this.counterType = counterType;
    }

    /// <summary>
    /// Builds one instance name per process. The base form is friendly name + "[" + process index +
    /// "]", where the +2 counts the brackets. Longer names are cut and end in "...[" + index + "]",
    /// where 5 counts those added characters. For example, a 200-character name and index "1234"
    /// give min(200, 127 - 4 - 5) = 118 kept characters, for 127 in total.
    /// </summary>
    static DbPerformanceCounter()
    {
      string domainFriendlyName = AppDomain.CurrentDomain.FriendlyName;
      string processIndex = string.Empty;

      try
      {
        processIndex = Process.GetCurrentProcess().Id.ToString(CultureInfo.InvariantCulture);
      }
      catch
      {
        // Finding the current process generated an exception, so we can't use the process id.  So
        // we fallback to using a random number.
        processIndex = "-" + Guid.NewGuid().ToString().Substring(0, 8);
      }

      string instanceName;
      if (domainFriendlyName.Length + processIndex.Length + 2 <= InstanceNameMaxLength)
      {
        instanceName = domainFriendlyName + "[" + processIndex + "]";
      }
      else
      {
        int startIndex = Math.Min(domainFriendlyName.Length, InstanceNameMaxLength - processIndex.Length - 5);
        instanceName = domainFriendlyName.Substring(0, startIndex) + "...[" + processIndex + "]";
      }

      // The characters ( ) # \ / are replaced because performance counter instance names reserve
      // them.
      InstanceName = instanceName.Replace('(', '[').Replace(')', ']').Replace('#', '_').Replace('\\', '_').Replace('/', '_');
    }

    /// <summary>
    /// Returns a CounterCreationData instance for the current PerformanceCounter
    /// </summary>
    public CounterCreationData GetCreationData()
    {
      return new CounterCreationData() { CounterName = counterName, CounterHelp = counterDescription, CounterType = counterType };
    }

    /// <summary>
    /// Starts counting performance
    /// </summary>
    public void Start()
    {
      /* Performance counters may be unavailable in the current environment;
         a failure to create the counter leaves it inactive */
      try
      {
        // Only InvalidOperationException is caught; other failures reach the caller. Calling Start
        // again once a counter exists changes nothing.
        if (counter == null)
        { 
          counter = new PerformanceCounter();
          counter.CategoryName = categoryName;
          counter.CounterName = counterName;
          counter.InstanceName = InstanceName;
          counter.InstanceLifetime = PerformanceCounterInstanceLifetime.Process;
          counter.ReadOnly = false;
          // RawValue is reset because an instance name may still hold a value from an earlier use.
          counter.RawValue = 0;  // in case a previously used Instance Name is used
        }
      }
      catch (InvalidOperationException)
      {
      }
    }

    /// <summary>
    /// Indicates if the performance counter is active
    /// </summary>
    public bool Active
    {
      get { return counter != null; }
    }
    /// <summary>
    /// Increments the performance counter
    /// </summary>
    public void Increment()
    {
      if (counter != null)
      {
        counter.Increment();
      }
    }
    /// <summary>
    /// Decrements the performance counter
    /// </summary>
    public void Decrement()
    {
      if (counter != null)
      {
        counter.Decrement();
      }
    }

    /// <summary>
    /// Remove performance counter
    /// </summary>
    public void Dispose()
    {
      // RemoveInstance drops the instance, and nulling the counter turns Increment and Decrement
      // into no-ops until Start runs again.
      if (counter != null)
      {
        counter.RemoveInstance();
        counter = null;
      }
    }
  }
}
