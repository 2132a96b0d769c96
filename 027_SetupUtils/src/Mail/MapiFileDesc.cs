/*
 * Describes one file attachment for an ANSI MAPI call; with sequential layout and 1-byte packing,
 * field order and types must match the native structure.
 */
namespace SetupUtils.Mail
{
  using System;
  using System.Runtime.InteropServices;

  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
  internal struct MapiFileDesc
  {
    public uint ulReserved;
    public uint flFlags;
    public uint nPosition;
    [MarshalAs(UnmanagedType.LPStr)] public string lpszPathName;
    [MarshalAs(UnmanagedType.LPStr)] public string lpszFileName;
    public IntPtr lpFileType;
  }
}
