/*
 * Plain mutable value structs, each grouping a few integer fields with IntPtr handles, and none
 * has behaviour of its own. Because they are value types, assigning one copies it, so a change
 * made to the copy does not reach the original. IntPtr is 4 bytes in a 32-bit process and 8 in a
 * 64-bit one, so the size of any struct holding one depends on the process.
 */
using System;

namespace CryptoTransforms
{

  internal struct WindowState
  {
    public int Offset, Count;
    public IntPtr Cookie;
  };

  internal struct ChannelState
  {
    public int Id, WindowSize, MaxPacket;
    public IntPtr Tag;
  };

  internal struct SessionState
  {
    public int Index;
    public IntPtr Pointer;
  };

  internal struct ChannelDescriptor
  {
    public int First, Second, Third;
    public IntPtr Reference;
  };

  internal struct AddressRange
  {
    public int Low;
    public int High;

    public IntPtr Address;
  };

  internal struct SessionVersion
  {
    public int Major, Minor, Revision, Build;
    public IntPtr Token;
  };

  internal struct ProbeState
  {
    public int Type;
    public IntPtr Owner;
    public int Mode;
    public IntPtr Buffer;
    public IntPtr Callback;
  };

  /// <summary>
  /// With the default sequential layout this is 8 bytes in a 32-bit process. In a 64-bit process it
  /// is 16: a 4-byte int, 4 bytes of padding, then the 8-byte handle.
  /// </summary>
  internal struct KeyState
  {
    public int KeySize;
    public IntPtr KeyHandle;
  };

  internal struct PacketInfo
  {
    public IntPtr Handle;
    public int Flags, Size;
    public IntPtr Data;
  };

  internal struct RequestState
  {
    public int Length;
    public IntPtr Data;
  };

  internal struct TimeoutState
  {
    public int Seconds;
    public IntPtr Context;
  };

  /// <summary>
  /// It holds no IntPtr, so the size is fixed. With sequential layout the two bytes sit at offsets
  /// 0 and 1, the short at 2, and the four ints at 4, 8, 12 and 16, giving 20 bytes in all.
  /// </summary>
  internal struct PacketHeader
  {
    public byte Code, Version;
    public short Port;
    public int Length, Sequence, Timestamp, Checksum;
  };

  /// <summary>
  /// With sequential layout this is 1 + 1 + 2 + 4 = 8 bytes, and there is no padding.
  /// </summary>
  internal struct RecordHeader
  {
    public byte Flags, Reserved;
    public short Padding;
    public int Length;
  };

  internal struct ExtensionState
  {
    public IntPtr Reserved;
    public int Kind, Flags;
    public IntPtr Extra;
  };

  internal struct ExchangeState
  {
    public IntPtr Pointer;
    public int Size;
    public int Capacity;
    public IntPtr Owner;
  };
}
