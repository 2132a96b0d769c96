/*
 * Finds SSMS 18 (version 15.0) through the AppEnv 15.0 ssms_15.0 key. Its extensions folder comes
 * from the per-user isolated-shell setting, with a path relative to the install directory as the
 * fallback.
 */
namespace SetupUtils.PkgdefUpdater
{
  using System.IO;
  using Microsoft.Win32;

  internal class SSMS2018Info : SSMS2016Info
  {
    public override IdeType Type => IdeType.SSMS2018;

    public override string TypeString => Constants.Ssms2018;

    public override string VersionString => "15.0";

    public override string GetIdeFilePath()
    {
      string registryPath = string.Format(Constants.SSMS2018Registry, this.VersionString);
      return this.GetRegistryValue(registryPath, Constants.SsmsInstallDir) ?? string.Empty;
    }

    protected override string GetInstallDir()
    {
      return Path.GetDirectoryName(this.GetIdeFilePath());
    }

    public override string GetExtensionsFolder()
    {
      const string subKeyPath = @"Software\Microsoft\SQL Server Management Studio\18.0_IsoShell_Config\Initialization";
      const string keyName = "ApplicationExtensionsFolder";

      string folder = "";
      // Reads the 32-bit view of HKCU; a missing key or a non-string value leaves folder empty or
      // null, so the fallback below is used.
      using (RegistryKey classesKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32))
      using (RegistryKey subKey = classesKey.OpenSubKey(subKeyPath))
        if (subKey != null)
          folder = subKey.GetValue(keyName) as string;

      if (!string.IsNullOrEmpty(folder))
        return folder;

      string installDir = this.GetInstallDir();
      if (string.IsNullOrEmpty(installDir))
      {
        return null;
      }

      // Path.Combine keeps the .. segments: an install directory of C:\X\Common7\IDE gives
      // C:\X\Common7\IDE\..\..\Extensions, which resolves to C:\X\Extensions.
      return Path.Combine(installDir, "..\\..\\Extensions");
    }
  }
}
