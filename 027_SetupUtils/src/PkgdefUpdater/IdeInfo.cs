/*
 * Base for per-IDE descriptions. Each subclass supplies the type, version and file name, and
 * locates the IDE and its extensions folder, mostly through GetRegistryValue.
 */
namespace SetupUtils.PkgdefUpdater
{
  using Microsoft.Win32;

  internal abstract class IdeInfo
  {
    public abstract IdeType Type { get; }

    public abstract string TypeString { get; }

    public abstract string VersionString { get; }

    public abstract string IdeFileName { get; }

    public abstract string GetIdeFilePath();

    public abstract string GetExtensionsFolder();

    protected abstract string GetInstallDir();

    internal abstract void ResetVsixLoading();

    /// <summary>
    /// Reads from the 32-bit view of HKLM, so on 64-bit Windows the WOW6432Node keys are found. A
    /// missing key or value gives null; any other value is returned through ToString.
    /// </summary>
    protected string GetRegistryValue(string registryPath, string valueName)
    {
      using (RegistryKey classesKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
      using (RegistryKey subKey = classesKey.OpenSubKey(registryPath, false))
      {
        if (subKey != null)
        {
          object value = subKey.GetValue(valueName, null);
          if (value != null)
          {
            return value.ToString();
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Example: "IdeType: VS2015; Version: 14.0; FileName: devenv".
    /// </summary>
    public override string ToString()
    {
      return "IdeType: " + this.TypeString + "; " +
        "Version: " + this.VersionString + "; " +
        "FileName: " + this.IdeFileName;
    }
  }
}
