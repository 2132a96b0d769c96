/*
 * Measures elapsed seconds with the Windows performance counter, falling back to
 * Environment.TickCount when the counter is missing or a query fails. The value from StartTiming
 * must be passed back to FinishTiming. Both rely on static state set once by the static
 * constructor.
 */
using System.Runtime.InteropServices;

namespace Devart.Common
{
  internal static class HRPCounter
  {
    [DllImport("kernel32.dll")]
    static extern short QueryPerformanceCounter(ref long x);
    [DllImport("kernel32.dll")]
    static extern short QueryPerformanceFrequency(ref long x);
    
    static bool counterExists;
    static double invTimerFrequency;
    static double timingBias;
    
    static HRPCounter()
    {
      counterExists = true;
      timingBias = 0;
      InitTiming();
    }
    
    private static void InitTiming()
    {
      long timerFreq = 0;
      counterExists = CallQueryPerformanceFrequency(ref timerFreq) != 0;
      if (counterExists)
      {
        invTimerFrequency = 1.0 / timerFreq;
        long curr = StartTiming();
        // Times 999 empty start/finish pairs and stores minus a thousandth of the total as the
        // bias, so later results lose roughly the cost of one pair.
        for (int i = 0; i < 999; i++)
          FinishTiming(StartTiming());
        timingBias = -FinishTiming(curr) * 0.001;
      }
    }
    
    public static long StartTiming()
    {
      if (counterExists)
      {
        long val = 0;
        counterExists = CallQueryPerformanceCounter(ref val) != 0;
        return val;
      }
      else
        return (uint)System.Environment.TickCount;
    }

    public static double FinishTiming(long startCounter)
    {
      if (counterExists)
      {
        long curr = 0;
        CallQueryPerformanceCounter(ref curr);
        // 2,500,000 ticks at 10,000,000 per second give 0.25 s; the negative bias can push very
        // short intervals below zero, hence the clamp.
        double res = (curr - startCounter) * invTimerFrequency + timingBias;
        if (res < 0)
          res = 0;
        return res;
      }
      else
      {
        uint start = (uint)startCounter;
        uint curr = (uint)System.Environment.TickCount;

        // TickCount is in milliseconds, so the unsigned difference is scaled to seconds.
        return (curr > start ? curr - start : start - curr) * 0.001;
      }
    }
    
    static short CallQueryPerformanceCounter(ref long x)
    {
      try
      {
        return QueryPerformanceCounter(ref x);
      }
      catch (System.EntryPointNotFoundException)
      {
      }
      // A missing entry point is reported like a failed call, with a zero result and zero output.
      x = 0;
      return 0;
    }

    static short CallQueryPerformanceFrequency(ref long x)
    {
      try
      {
        return QueryPerformanceFrequency(ref x);
      }
      catch (System.EntryPointNotFoundException)
      {
      }
      x = 0;
      return 0;
    }

  }
}
