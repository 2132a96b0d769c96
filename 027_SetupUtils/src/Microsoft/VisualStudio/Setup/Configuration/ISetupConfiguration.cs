/*
 * Declares the COM interfaces used to list installed Visual Studio instances.
 * ISetupConfiguration.EnumInstances returns an IEnumSetupInstances, and its Next fills the array
 * with up to celt instances and reports how many it fetched, zero once the list is used up.
 */
namespace Microsoft.VisualStudio.Setup.Configuration
{
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("6380BCFF-41D3-4B2E-8B2E-BF8A6810C848")]
  [TypeIdentifier]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumSetupInstances
  {
    /// <summary>
    /// Members must stay in vtable order, since calls are bound by slot.
    /// </summary>
    void Next(
      [In] [MarshalAs(UnmanagedType.U4)] int celt,
      [Out] [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Interface)] ISetupInstance[] rgelt,
      [MarshalAs(UnmanagedType.U4)] out int pceltFetched);
  }

  [ComImport]
  [Guid("42843719-DB4C-46C2-8E7C-64F1816EFD5B")]
  [TypeIdentifier]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISetupConfiguration
  {
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumSetupInstances EnumInstances();
  }
}
