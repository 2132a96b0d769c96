/*
 * Lays out a MAPI mail message for native ANSI calls, with strings marshaled as LPStr and field
 * order fixed by sequential 1-byte packing.
 */
namespace SetupUtils.Mail
{
  using System;
  using System.Runtime.InteropServices;

  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
  public struct MapiMessage
  {
    public uint ulReserved;
    [MarshalAs(UnmanagedType.LPStr)] public string lpszSubject;
    [MarshalAs(UnmanagedType.LPStr)] public string lpszNoteText;
    [MarshalAs(UnmanagedType.LPStr)] public string lpszMessageType;
    [MarshalAs(UnmanagedType.LPStr)] public string lpszDateReceived;
    [MarshalAs(UnmanagedType.LPStr)] public string lpszConversationID;
    public uint flFlags;
    public IntPtr lpOriginator;
    /// <summary>
    /// Each count pairs with the pointer after it, which must point to that many MapiRecipDesc or
    /// MapiFileDesc entries laid out in unmanaged memory.
    /// </summary>
    public uint nRecipCount;
    public IntPtr lpRecips;
    public uint nFileCount;
    public IntPtr lpFiles;
  }
}
