/*
 * Describes one recipient or the originator for an ANSI MAPI call; ulRecipClass selects the
 * recipient kind and lpEntryID points to ulEIDSize bytes.
 */
namespace SetupUtils.Mail
{
  using System;
  using System.Runtime.InteropServices;

  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
  internal struct MapiRecipDesc
  {
    public uint ulReserved;
    public uint ulRecipClass;
    [MarshalAs(UnmanagedType.LPStr)] public string lpszName;
    [MarshalAs(UnmanagedType.LPStr)] public string lpszAddress;
    public uint ulEIDSize;
    public IntPtr lpEntryID;
  }
}
