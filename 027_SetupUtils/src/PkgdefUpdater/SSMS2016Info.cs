/*
 * Finds SSMS 2016 (13.0) from the ssms_13.0 stub path and uses the Extensions folder beside it.
 */
namespace SetupUtils.PkgdefUpdater
{
  using System.IO;

  internal class SSMS2016Info : SSMS2014Info
  {
    public override IdeType Type => IdeType.SSMS2016;

    public override string TypeString => Constants.Ssms2016;

    public override string VersionString => "13.0";

    protected override string GetInstallDir()
    {
      string registryPath = string.Format(Constants.SSMSRegistry, VersionString);
      string installDir = this.GetRegistryValue(registryPath, Constants.SsmsInstallDir);

      // Falls back from the AppEnv 10.0 key to the AppEnv 14.0 key, both under ssms_13.0.
      if (string.IsNullOrEmpty(installDir))
      {
        registryPath = string.Format(Constants.SSMS2016Registry, this.VersionString);
        installDir = this.GetRegistryValue(registryPath, Constants.SsmsInstallDir);
      }

      return Path.GetDirectoryName(installDir);
    }

    public override string GetExtensionsFolder()
    {
      string installDir = this.GetInstallDir();
      // With no installation this returns null, which GetExtensionFolder then skips.
      if (string.IsNullOrEmpty(installDir))
      {
        return null;
      }

      return Path.Combine(installDir, "Extensions");
    }
  }
}
