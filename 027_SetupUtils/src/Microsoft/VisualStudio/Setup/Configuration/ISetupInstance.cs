/*
 * Declares the COM view of one installed Visual Studio instance, giving its id, name, path,
 * version and display name as BSTR strings.
 */
namespace Microsoft.VisualStudio.Setup.Configuration
{
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("B41463C3-8866-43B5-BC33-2B0676F7F42E")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeIdentifier]
  public interface ISetupInstance
  {
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetInstanceId();

    /// <summary>
    /// Keeps one vtable slot so the methods after it bind to the right native entries; removing it
    /// shifts every later call.
    /// </summary>
    void _VtblGap1_1();

    [return: MarshalAs(UnmanagedType.BStr)]
    string GetInstallationName();

    [return: MarshalAs(UnmanagedType.BStr)]
    string GetInstallationPath();

    [return: MarshalAs(UnmanagedType.BStr)]
    string GetInstallationVersion();

    [return: MarshalAs(UnmanagedType.BStr)]
    string GetDisplayName([In, MarshalAs(UnmanagedType.U4)] int lcid = 0);
  }
}
