/*
 * Finds SSMS 2017 (14.0) through the AppEnv 14.0 ssms_14.0 key; its extensions folder, inherited
 * from SSMS2016Info, is Extensions in the stub's directory.
 */
namespace SetupUtils.PkgdefUpdater
{
  using System.IO;

  internal class SSMS2017Info : SSMS2016Info
  {
    public override IdeType Type => IdeType.SSMS2017;

    public override string TypeString => Constants.Ssms2017;
    
    public override string VersionString => "14.0";

    public override string GetIdeFilePath()
    {
      string registryPath = string.Format(Constants.SSMS2016Registry, this.VersionString);
      // A missing value yields an empty string rather than null.
      return this.GetRegistryValue(registryPath, Constants.SsmsInstallDir) ?? string.Empty;
    }

    protected override string GetInstallDir()
    {
      return Path.GetDirectoryName(this.GetIdeFilePath());
    }
  }
}
