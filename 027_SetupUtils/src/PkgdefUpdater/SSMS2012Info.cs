/*
 * Locates SSMS 2012 (version 11.0). The stub path comes from the AppEnv 10.0 ssms_11.0 registry
 * key, and add-ins go to a fixed Addins folder under common application data that does not depend
 * on the registry. There is nothing to reset.
 */
namespace SetupUtils.PkgdefUpdater
{
  using System.IO;
  using Microsoft.Win32;

  internal class SSMS2012Info : IdeInfo
  {
    public override IdeType Type => IdeType.SSMS2012;

    public override string TypeString => Constants.Ssms2012;
    
    public override string VersionString => @"11.0";

    public override string IdeFileName => Constants.Ssms;


    public override string GetIdeFilePath()
    {
      string registryPath = string.Format(Constants.SSMSRegistry, this.VersionString);
      return this.GetRegistryValue(registryPath, Constants.SsmsInstallDir);
    }

    public override string GetExtensionsFolder()
    {
      return Path.Combine(
        System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), 
        "Microsoft", 
        "SQL Server Management Studio", 
        this.VersionString,
        "Addins");
    }


    internal override void ResetVsixLoading()
    { }

    protected override string GetInstallDir()
    {
      string registryPath = string.Format(Constants.SSMSRegistry, this.VersionString);
      // Returns the stub's directory, or null when the registry value is missing.
      return Path.GetDirectoryName(this.GetRegistryValue(registryPath, Constants.SsmsInstallDir));
    }
  }
}
