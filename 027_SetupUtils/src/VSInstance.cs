/*
 * Enumerates installed Visual Studio setup instances of one major version through the setup
 * configuration COM API. GetEnumerator gets a query object from GetQuery, which first creates the
 * COM class and, if that class is not registered, falls back to the native exported function. It
 * then fetches instances one at a time and yields those whose version begins with the requested
 * prefix. Each enumeration builds a new query.
 */
namespace SetupUtils
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;

  using Microsoft.VisualStudio.Setup.Configuration;

  internal abstract class VSInstance
  {
    protected class VSSetupInstances : IEnumerable<ISetupInstance>
    {
      /// <summary>
      /// The HRESULT that COM returns when a class is not registered; only this error triggers the
      /// native fallback.
      /// </summary>
      private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

      [DllImport(@"Microsoft.VisualStudio.Setup.Configuration.Native.dll", ExactSpelling = true, PreserveSig = true)]
      private static extern int GetSetupConfiguration(
        [Out, MarshalAs(UnmanagedType.Interface)] out ISetupConfiguration configuration,
        IntPtr reserved);

      private readonly string version;

      public VSSetupInstances(string version)
      {
        this.version = version;
      }

      private static ISetupConfiguration GetQuery()
      {
        // Outside Windows there is no COM: Mono on x86-64 aborts on creating the class instead of throwing.
        if (Environment.OSVersion.Platform != PlatformID.Win32NT)
          return null;

        try
        {
          Type setupConfiguration = Type.GetTypeFromCLSID(new Guid("177F0C4A-1CD3-4DE7-A32C-71DBBB9FA36D"));
          return (ISetupConfiguration)Activator.CreateInstance(setupConfiguration);
        }
        catch (COMException exc) when (exc.HResult == REGDB_E_CLASSNOTREG)
        {
          // A negative HRESULT means failure, so null is returned and the enumeration yields
          // nothing.
          return GetSetupConfigurationSafe(out ISetupConfiguration configuration, IntPtr.Zero) < 0 
            ? null 
            : configuration;
        }
        catch (System.Reflection.TargetInvocationException)
        {
          return null;
        }
      }

      private static int GetSetupConfigurationSafe(out ISetupConfiguration configuration, IntPtr reserved)
      {
        configuration = null;

        try
        {
          // Any exception, such as the native library being absent, is turned into a failing
          // result.
          return GetSetupConfiguration(out configuration, reserved);
        }
        catch
        {
          return -1; // should be some negative value
        }
      }

      public IEnumerator<ISetupInstance> GetEnumerator()
      {
        var query = GetQuery();
        if (query == null)
          yield break;

        var e = query.EnumInstances();

        var instances = new ISetupInstance[1];
        int fetched;
        do
        {
          e.Next(1, instances, out fetched);
          if (fetched > 0)
          {
            // Example: with prefix "15", a version "15.9.x" is yielded and "16.0.x" is skipped;
            // the loop ends when Next fetches nothing.
            if (instances[0].GetInstallationVersion().StartsWith(this.version))
            {
              yield return instances[0];
            }
          }
        }
        while (fetched > 0);
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return this.GetEnumerator();
      }
    }
  }
}
