/*
 * Describes one Visual Studio 2017 setup instance, taking its paths from the setup API instead of
 * the registry. The install directory is the installation path plus Common7\IDE, so the inherited
 * extensions folder and marker file sit under it.
 */
namespace SetupUtils.PkgdefUpdater
{
  using Microsoft.VisualStudio.Setup.Configuration;
  using System.IO;

  internal class VS2017Info : VS2015Info
  {
    private ISetupInstance inst;

    public VS2017Info(ISetupInstance inst)
    {
      this.inst = inst;
    }


    public override IdeType Type => IdeType.VS2017;

    public override string TypeString => Constants.Vs2017;

    public override string VersionString => @"15.0";

    public override string GetVersionFolder()
    {
      // Example: "15.0_" followed by the instance id and "Exp", giving each instance its own
      // folder name.
      return this.VersionString + "_" + this.inst.GetInstanceId() + "Exp";
    }

    protected override string GetInstallDir()
    {
      return Path.Combine(this.inst.GetInstallationPath() ?? string.Empty, "Common7", "IDE");
    }

    public override string ToString()
    {
      // Each part is a separate COM call on the instance.
      return base.ToString() + "; " +
        "DispName: " + this.inst.GetDisplayName() + "; " +
        "InstallationName: " + this.inst.GetInstallationName() + "; " +
        "GetInstanceId: " + this.inst.GetInstanceId() + "; " +
        "InstallationVersion: " + this.inst.GetInstallationVersion();
    }
  }
}
