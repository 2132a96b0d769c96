/*
 * Forwards each call unchanged to Marshal to allocate unmanaged global memory, copy ANSI or UTF-16
 * strings in and out of it, and read or write pointer-sized values.
 */
using System;
using System.Runtime.InteropServices;

namespace Devart.Common
{
  internal sealed class MemManager
  {
    public static IntPtr AllocHGlobal(int sz)
    {
      return Marshal.AllocHGlobal(sz);
    }

    public static void FreeHGlobal(IntPtr ptr)
    {
      Marshal.FreeHGlobal(ptr);
    }

    /// <summary>
    /// Returns caller-owned memory holding a null-terminated copy; release it with FreeHGlobal.
    /// </summary>
    public static IntPtr StringToPtrAnsi(string val)
    {
      return Marshal.StringToHGlobalAnsi(val);
    }

    public static string PtrToStringAnsi(IntPtr ptr)
    {
      return Marshal.PtrToStringAnsi(ptr);
    }

    public static IntPtr StringToPtrUni(string val)
    {
      return Marshal.StringToHGlobalUni(val);
    }

    public static string PtrToStringUni(IntPtr ptr)
    {
      return Marshal.PtrToStringUni(ptr);
    }

    /// <summary>
    /// Offset is counted in bytes from ptr.
    /// </summary>
    public static IntPtr ReadIntPtr(IntPtr ptr, int offset)
    {
      return Marshal.ReadIntPtr(ptr, offset);
    }

    public static void WriteIntPtr(IntPtr ptr, int offset, IntPtr val)
    {
      Marshal.WriteIntPtr(ptr, offset, val);
    }
  }
}
