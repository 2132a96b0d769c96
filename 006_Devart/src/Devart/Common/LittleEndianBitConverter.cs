/*
 * Converts primitive values to and from byte arrays that are always in little-endian order,
 * whatever the byte order of the machine. Each method delegates to BitConverter. On a big-endian
 * machine, GetBytes reverses the returned array in place, and the To methods first copy the bytes
 * being read into a small buffer in reverse order and then read that buffer from index 0. On
 * little-endian machines every call is a plain pass-through, and the bool and string conversions
 * never reorder anything.
 */
using System;

namespace Devart.Common
{
  internal static class LittleEndianBitConverter
  {
    /// <summary>
    /// Swaps bytes from both ends toward the middle: {1,2,3,4} becomes {4,3,2,1}. With an odd
    /// length the middle byte stays in place.
    /// </summary>
    private static void Reverse(byte[] buf)
    {
      for (int fwd = 0; fwd < buf.Length / 2; ++fwd)
      {
        byte temp = buf[fwd];
        buf[fwd] = buf[buf.Length - fwd - 1];
        buf[buf.Length - fwd - 1] = temp;
      }
    }

    /// <summary>
    /// Copies count bytes starting at startIndex into result in reverse order and returns result.
    /// For startIndex 3 and count 4, result[0] gets buf[6] and result[3] gets buf[3]. Reading past
    /// the end of buf throws IndexOutOfRangeException here, before BitConverter can check the
    /// range.
    /// </summary>
    private static byte[] Reverse(byte[] buf, ref byte[] result, int startIndex, int count)
    {
      for (int i = startIndex + count - 1, j = 0; j < count; i--, j++)
        result[j] = buf[i];
      return result;
    }
    /// <summary>
    /// A bool is a single byte, so it has no byte order to fix.
    /// </summary>
    public static byte[] GetBytes(bool value)
    {
      return BitConverter.GetBytes(value);
    }


    public static byte[] GetBytes(char value)
    {
      byte[] result = BitConverter.GetBytes(value);
      if (!BitConverter.IsLittleEndian)
        Reverse(result);
      return result;
    }


    public static byte[] GetBytes(double value)
    {
      byte[] result = BitConverter.GetBytes(value);
      if (!BitConverter.IsLittleEndian)
        Reverse(result);
      return result;
    }


    public static byte[] GetBytes(short value)
    {
      byte[] result = BitConverter.GetBytes(value);
      if (!BitConverter.IsLittleEndian)
        Reverse(result);
      return result;
    }

    /// <summary>
    /// For 0x01020304 the result is always {0x04, 0x03, 0x02, 0x01}, with the lowest byte first.
    /// </summary>
    public static byte[] GetBytes(int value)
    {
      byte[] result = BitConverter.GetBytes(value);
      if (!BitConverter.IsLittleEndian)
        Reverse(result);
      return result;
    }


    public static byte[] GetBytes(long value)
    {
      byte[] result = BitConverter.GetBytes(value);
      if (!BitConverter.IsLittleEndian)
        Reverse(result);
      return result;
    }


    public static byte[] GetBytes(float value)
    {
      byte[] result = BitConverter.GetBytes(value);
      if (!BitConverter.IsLittleEndian)
        Reverse(result);
      return result;
    }


    public static byte[] GetBytes(ushort value)
    {
      byte[] result = BitConverter.GetBytes(value);
      if (!BitConverter.IsLittleEndian)
        Reverse(result);
      return result;
    }


    [CLSCompliant(false)]
    public static byte[] GetBytes(uint value)
    {
      byte[] result = BitConverter.GetBytes(value);
      if (!BitConverter.IsLittleEndian)
        Reverse(result);
      return result;
    }


    [CLSCompliant(false)]
    public static byte[] GetBytes(ulong value)
    {
      byte[] result = BitConverter.GetBytes(value);
      if (!BitConverter.IsLittleEndian)
        Reverse(result);
      return result;
    }


    /// <summary>
    /// Reads one byte, which is true when it is nonzero, so byte order does not matter.
    /// </summary>
    public static bool ToBoolean(byte[] value, int startIndex)
    {
      return BitConverter.ToBoolean(value, startIndex);
    }


    /// <summary>
    /// The reversed copy holds exactly the two bytes needed, so startIndex is reset to 0 to read it
    /// from the start. The caller's array is left unchanged.
    /// </summary>
    public static char ToChar(byte[] value, int startIndex)
    {
      if (!BitConverter.IsLittleEndian)
      {
        byte[] result = new byte[2];
        value = Reverse(value, ref result, startIndex, 2);
        startIndex = 0;
      }
      return BitConverter.ToChar(value, startIndex);
    }


    /// <summary>
    /// Same reversal as ToChar, applied to the eight bytes of a double.
    /// </summary>
    public static double ToDouble(byte[] value, int startIndex)
    {
      if (!BitConverter.IsLittleEndian)
      {
        byte[] result = new byte[8];
        value = Reverse(value, ref result, startIndex, 8);
        startIndex = 0;
      }
      return BitConverter.ToDouble(value, startIndex);
    }


    public static short ToInt16(byte[] value, int startIndex)
    {
      if (!BitConverter.IsLittleEndian)
      {
        byte[] result = new byte[2];
        value = Reverse(value, ref result, startIndex, 2);
        startIndex = 0;
      }
      return BitConverter.ToInt16(value, startIndex);
    }


    public static int ToInt32(byte[] value, int startIndex)
    {
      if (!BitConverter.IsLittleEndian)
      {
        byte[] result = new byte[4];
        value = Reverse(value, ref result, startIndex, 4);
        startIndex = 0;
      }
      return BitConverter.ToInt32(value, startIndex);
    }


    public static long ToInt64(byte[] value, int startIndex)
    {
      if (!BitConverter.IsLittleEndian)
      {
        byte[] result = new byte[8];
        value = Reverse(value, ref result, startIndex, 8);
        startIndex = 0;
      }
      return BitConverter.ToInt64(value, startIndex);
    }


    public static float ToSingle(byte[] value, int startIndex)
    {
      if (!BitConverter.IsLittleEndian)
      {
        byte[] result = new byte[4];
        value = Reverse(value, ref result, startIndex, 4);
        startIndex = 0;
      }
      return BitConverter.ToSingle(value, startIndex);
    }


    /// <summary>
    /// The hex text lists bytes in array order separated by hyphens. No multi-byte value is read,
    /// so nothing is reordered.
    /// </summary>
    public static string ToString(byte[] value)
    {
      return BitConverter.ToString(value);
    }


    public static string ToString(byte[] value, int startIndex)
    {
      return BitConverter.ToString(value, startIndex);
    }


    public static string ToString(byte[] value, int startIndex, int length)
    {
      return BitConverter.ToString(value, startIndex, length);
    }


    [CLSCompliant(false)]
    public static ushort ToUInt16(byte[] value, int startIndex)
    {
      if (!BitConverter.IsLittleEndian)
      {
        byte[] result = new byte[2];
        value = Reverse(value, ref result, startIndex, 2);
        startIndex = 0;
      }
      return BitConverter.ToUInt16(value, startIndex);
    }


    [CLSCompliant(false)]
    public static uint ToUInt32(byte[] value, int startIndex)
    {
      if (!BitConverter.IsLittleEndian)
      {
        byte[] result = new byte[4];
        value = Reverse(value, ref result, startIndex, 4);
        startIndex = 0;
      }
      return BitConverter.ToUInt32(value, startIndex);
    }


    [CLSCompliant(false)]
    public static ulong ToUInt64(byte[] value, int startIndex)
    {
      if (!BitConverter.IsLittleEndian)
      {
        byte[] result = new byte[8];
        value = Reverse(value, ref result, startIndex, 8);
        startIndex = 0;
      }
      return BitConverter.ToUInt64(value, startIndex);
    }
  }
}
